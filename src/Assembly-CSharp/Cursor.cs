/*
 * Moves this object to the mouse's world position every frame, fixed at z of -1.
 */
using UnityEngine;

public class Cursor : MonoBehaviour
{
    private Vector3 cursorPos;

    private void Start()
    {
    }

    private void Update()
    {
        cursorPos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        cursorPos.z = -1f;
        transform.position = cursorPos;
    }
}
