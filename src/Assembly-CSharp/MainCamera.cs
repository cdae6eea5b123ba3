/*
 * Does nothing; both Unity callbacks are empty.
 */
using UnityEngine;

public class MainCamera : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}
