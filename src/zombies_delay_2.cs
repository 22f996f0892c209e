/*
 * Staggers the appearance of nine zombie objects. Start hides each one through its own coroutine
 * and reactivates it after that zombie's delay. The delays are all measured from Start rather than
 * chained, so reveals land at 6, 12, 16, 20, 24, 30, 35, 40 and 55 seconds. Destroying this
 * component or deactivating its GameObject stops pending reveals and leaves those zombies
 * inactive.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class zombies_delay_2 : MonoBehaviour
{
    /// <summary>
    /// Each slot needs an assigned object; a missing one throws when its coroutine first calls
    /// SetActive.
    /// </summary>
    public GameObject zombie_3;
    public GameObject zombie_4;
    public GameObject zombie_5;
    public GameObject zombie_6;
    public GameObject zombie_7;
    public GameObject zombie_8;
    public GameObject zombie_9;
    public GameObject zombie_10;
    public GameObject zombie_11;


    /// <summary>
    /// To change when a zombie appears, edit its argument here. The value is seconds of scaled game
    /// time, so a zero time scale also halts the countdown.
    /// </summary>
    void Start()
    
    {
        StartCoroutine(delayingzombie_3(6));
        StartCoroutine(delayingzombie_4(12));
        StartCoroutine(delayingzombie_5(16));
        StartCoroutine(delayingzombie_6(20));
        StartCoroutine(delayingzombie_7(24));
        StartCoroutine(delayingzombie_8(30));
        StartCoroutine(delayingzombie_9(35));
        StartCoroutine(delayingzombie_10(40));
        StartCoroutine(delayingzombie_11(55));

    }

    void Update()
    {

    }

    /// <summary>
    /// Every coroutine below follows this pattern: hide, wait, show. With duration 6, zombie 3
    /// stays off from Start until the first frame at least 6 seconds later.
    /// </summary>
    IEnumerator delayingzombie_3(float duration)
    {
        zombie_3.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_3.SetActive(true);
    }
    IEnumerator delayingzombie_4(float duration)
    {
        zombie_4.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_4.SetActive(true);
    }
    IEnumerator delayingzombie_5(float duration)
    {
        zombie_5.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_5.SetActive(true);
    }
    IEnumerator delayingzombie_6(float duration)
    {
        zombie_6.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_6.SetActive(true);
    }
    IEnumerator delayingzombie_7(float duration)
    {
        zombie_7.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_7.SetActive(true);
    }
    IEnumerator delayingzombie_8(float duration)
    {
        zombie_8.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_8.SetActive(true);
    }
    IEnumerator delayingzombie_9(float duration)
    {
        zombie_9.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_9.SetActive(true);
    }
    IEnumerator delayingzombie_10(float duration)
    {
        zombie_10.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_10.SetActive(true);
    }
    IEnumerator delayingzombie_11(float duration)
    {
        zombie_11.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_11.SetActive(true);
    }    
}
