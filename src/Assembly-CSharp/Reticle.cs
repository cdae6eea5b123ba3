/*
 * Keeps the locally owned object at its parent's position, turns it toward the object named
 * Cursor, and pushes it one unit outward.
 */
using UnityEngine;
using UnityEngine.Networking;

public class Reticle : NetworkBehaviour
{
    private GameObject cursor;
    private Transform cube;

    private void Start()
    {
        if (!isLocalPlayer)
        {
            return;
        }
        cube = transform.parent;
    }

    private void Update()
    {
        if (!isLocalPlayer)
        {
            return;
        }
        transform.position = transform.parent.position;
        transform.rotation = Quaternion.LookRotation(Vector3.forward, GameObject.Find("Cursor").transform.position - transform.position);
        // Translate uses local space, so this moves toward the cursor.
        transform.Translate(Vector2.up);
    }
}
