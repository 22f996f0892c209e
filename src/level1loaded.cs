/*
 * An empty behaviour, with no fields or Unity messages of its own.
 */
using UnityEngine;

public class level1loaded : MonoBehaviour
{
}
