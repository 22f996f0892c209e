/*
 * Hides NextPath at start, then shows it when an object tagged Player enters this trigger and
 * deactivates this object, so the trigger does not fire again while inactive.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DrasaRo.TapIninique.Constants;

public class FinalDestination : MonoBehaviour
{

    public GameObject NextPath;

    // Use this for initialization
    void Start()
    {
        NextPath.SetActive(false);
    }



    private void OnTriggerEnter(Collider other)
    {


        if (other.gameObject.tag.Equals("Player"))
        {
            NextPath.SetActive(true);
            this.gameObject.SetActive(false);
        }

    }


}
