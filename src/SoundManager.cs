using UnityEngine;

/// <summary>
/// Sits on the object tagged "Sound" beside its AudioSource and plays the clips of its list by index.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public AudioClip[] Sounds;

    public void PlaySound(int index)
    {
        GetComponent<AudioSource>().PlayOneShot(Sounds[index]);
    }
}
