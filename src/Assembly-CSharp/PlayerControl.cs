/*
 * Drives the locally owned networked player from input: the horizontal axis spins and pushes its
 * Rigidbody2D, Jump launches it, and the first child is aimed at the object named Cursor.
 * Collision callbacks track ground contact, which allows one extra jump after leaving contact.
 */
using UnityEngine;
using UnityEngine.Networking;

public class PlayerControl : NetworkBehaviour
{
    public Rigidbody2D rigid;
    private Transform pointer;
    private bool inAir;
    private bool hasJumped;
    private float torqueForce = 7f;
    private float moveForce = 5f;
    private float jumpForce = 400f;

    private void Start()
    {
        // Non-local copies skip setup and leave pointer unassigned; Update returns early for them
        // too.
        if (!isLocalPlayer)
        {
            return;
        }
        rigid = GetComponent<Rigidbody2D>();
        pointer = transform.GetChild(0);
    }

    private void Update()
    {
        if (!isLocalPlayer)
        {
            return;
        }
        pointer.position = transform.position;
        pointer.rotation = Quaternion.LookRotation(Vector3.forward, GameObject.Find("Cursor").transform.position - pointer.position);
        // Moves the pointer one unit along its rotated up axis, so it sits one unit from the body
        // toward the cursor.
        pointer.Translate(Vector2.up);

        // Torque is added only while spin is under 500 degrees per second, capping the input spin.
        if (Mathf.Abs(rigid.angularVelocity) < 500f)
        {
            rigid.AddTorque(Input.GetAxis("Horizontal") * torqueForce * -1f, ForceMode2D.Force);
        }
        rigid.AddForce(Input.GetAxis("Horizontal") * new Vector2(moveForce, 0f), ForceMode2D.Force);

        if (!hasJumped && Input.GetButtonDown("Jump"))
        {
            // A jump made while airborne uses up the single air jump.
            if (inAir)
            {
                hasJumped = true;
            }
            // Vertical velocity is zeroed first, so each jump gives the same lift whether rising
            // or falling.
            rigid.velocity = new Vector2(rigid.velocity.x, 0f);
            rigid.AddForce(new Vector2(0f, jumpForce), ForceMode2D.Force);
        }
    }

    private void OnCollisionEnter2D(Collision2D col)
    {
        inAir = false;
        hasJumped = false;
    }

    private void OnCollisionStay2D(Collision2D col)
    {
        inAir = false;
        hasJumped = false;
    }

    private void OnCollisionExit2D(Collision2D col)
    {
        inAir = true;
        hasJumped = false;
    }
}
