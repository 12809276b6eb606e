/*
 * Empty component: it declares no fields or methods and adds no behavior.
 */
using UnityEngine;
using UnityEngine.UI;

public class RandomizeList : MonoBehaviour
{
}
