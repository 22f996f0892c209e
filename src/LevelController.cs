/*
 * An empty behaviour: attaching it adds no state or callbacks.
 */
using UnityEngine;

public class LevelController : MonoBehaviour
{
}
