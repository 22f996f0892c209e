/*
 * Hides five zombie objects at scene start and reveals each after a fixed delay. Start launches
 * one coroutine per zombie. Every delay counts from Start, so zombies 3 and 4 appear together at
 * 10 seconds and 5 to 7 appear together at 20.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ZombiesDelay : MonoBehaviour
{
    /// <summary>
    /// All five must be assigned in the Inspector; an empty slot makes its coroutine throw at its
    /// first SetActive call.
    /// </summary>
    public GameObject zombie_3;
    public GameObject zombie_4;
    public GameObject zombie_5;
    public GameObject zombie_6;
    public GameObject zombie_7;

    void Start()

    {
        StartCoroutine(delayingzombie_3(10));
        StartCoroutine(delayingzombie_4(10));
        StartCoroutine(delayingzombie_5(20));
        StartCoroutine(delayingzombie_6(20));
        StartCoroutine(delayingzombie_7(20));

    }

    void Update()
    {

    }

    /// <summary>
    /// Everything before the yield runs inside StartCoroutine, so the zombie is already hidden when
    /// Start returns.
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
}
