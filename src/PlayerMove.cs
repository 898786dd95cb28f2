/*
 * Empty component whose enabled flag the example and tests read.
 */
using UnityEngine;

public class PlayerMove : MonoBehaviour
{
}
