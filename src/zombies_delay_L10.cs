/*
 * Hides seventeen zombie objects when the scene starts and reveals them on a fixed timetable
 * lasting 100 seconds. Start launches one coroutine per zombie. Each coroutine deactivates its
 * object at once, waits its delay in scaled game time, then reactivates it. Delays all count from
 * Start, not from the previous reveal. Zombies 12 to 15 share the 65-second mark, so they appear
 * together as a group.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class zombies_delay_L10 : MonoBehaviour
{
    /// <summary>
    /// There are seventeen slots, zombie_3 through zombie_19, and each is paired with the coroutine
    /// of the same number. Every one must be assigned in the Inspector, or its coroutine throws at
    /// its first SetActive call.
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
    public GameObject zombie_12;
    public GameObject zombie_13;
    public GameObject zombie_14;
    public GameObject zombie_15;
    public GameObject zombie_16;
    public GameObject zombie_17;
    public GameObject zombie_18;
    public GameObject zombie_19;
    /// <summary>
    /// Reveal times in seconds are 10, 15, 20, 30, 40, 45, 50, 55 and 60, then 65 for four zombies,
    /// then 70, 80, 90 and 100. Adding a zombie needs a new field, a new coroutine and a call here.
    /// </summary>
    void Start()

    {
        // Destroying this component or deactivating its GameObject before 100 seconds stops the
        // pending coroutines, leaving those zombies hidden.
        StartCoroutine(delayingzombie_3(10));
        StartCoroutine(delayingzombie_4(15));
        StartCoroutine(delayingzombie_5(20));
        StartCoroutine(delayingzombie_6(30));
        StartCoroutine(delayingzombie_7(40));
        StartCoroutine(delayingzombie_8(45));
        StartCoroutine(delayingzombie_9(50));
        StartCoroutine(delayingzombie_10(55));
        StartCoroutine(delayingzombie_11(60));
        StartCoroutine(delayingzombie_12(65));
        StartCoroutine(delayingzombie_13(65));
        StartCoroutine(delayingzombie_14(65));
        StartCoroutine(delayingzombie_15(65));
        StartCoroutine(delayingzombie_16(70));
        StartCoroutine(delayingzombie_17(80));
        StartCoroutine(delayingzombie_18(90));
        StartCoroutine(delayingzombie_19(100));

    }

    /// <summary>
    /// Left empty; all timing is driven by the coroutines rather than by per-frame checks.
    /// </summary>
    void Update()
    {

    }

    /// <summary>
    /// Each coroutine below repeats this pattern. With 10 passed in, zombie 3 is off from Start and
    /// turns on at the first frame at least 10 scaled seconds later.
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
    IEnumerator delayingzombie_12(float duration)
    {
        zombie_12.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_12.SetActive(true);
    }
    IEnumerator delayingzombie_13(float duration)
    {
        zombie_13.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_13.SetActive(true);
    }
    IEnumerator delayingzombie_14(float duration)
    {
        zombie_14.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_14.SetActive(true);
    }
    IEnumerator delayingzombie_15(float duration)
    {
        zombie_15.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_15.SetActive(true);
    }
    IEnumerator delayingzombie_16(float duration)
    {
        zombie_16.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_16.SetActive(true);
    }
    IEnumerator delayingzombie_17(float duration)
    {
        zombie_17.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_17.SetActive(true);
    }
    IEnumerator delayingzombie_18(float duration)
    {
        zombie_18.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_18.SetActive(true);
    }
    /// <summary>
    /// This is the last reveal; after 100 seconds every zombie listed here is active and this
    /// component does nothing further.
    /// </summary>
    IEnumerator delayingzombie_19(float duration)
    {
        zombie_19.SetActive(false);
        yield return new WaitForSeconds(duration);
        
        zombie_19.SetActive(true);
    }     

}
