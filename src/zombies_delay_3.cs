/*
 * Hides nine zombie objects at scene start and reveals them one at a time. Each zombie has its own
 * coroutine started from Start, and all delays count from that moment. Reveals fall at 5 seconds,
 * then every 10 seconds up to 55, then at 60, 70 and 80.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class zombies_delay_3 : MonoBehaviour
{
    /// <summary>
    /// The Inspector must fill every slot; an unassigned zombie makes its coroutine throw at its
    /// first SetActive call.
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
    /// Start runs once per instance of the component, so the schedule plays only once; nothing here
    /// restarts it.
    /// </summary>
    void Start()

    {
        StartCoroutine(delayingzombie_3(5));
        StartCoroutine(delayingzombie_4(15));
        StartCoroutine(delayingzombie_5(25));
        StartCoroutine(delayingzombie_6(35));
        StartCoroutine(delayingzombie_7(45));
        StartCoroutine(delayingzombie_8(55));
        StartCoroutine(delayingzombie_9(60));
        StartCoroutine(delayingzombie_10(70));
        StartCoroutine(delayingzombie_11(80));

    }

    void Update()
    {

    }

    /// <summary>
    /// The code before the yield runs inside StartCoroutine, so the zombie is hidden before Start
    /// returns and is not shown on the first rendered frame.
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
