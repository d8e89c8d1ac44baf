/*
 * Moves the player sideways from the arrow keys each frame by setting its Rigidbody2D's horizontal
 * velocity, keeping the vertical part. Move reads the keys into status, then the switch applies
 * the result and resets status.
 */
using UnityEngine;

enum MoveDir
{
    Left,
    Right,
    Up,
    Down
}
public class Player : MonoBehaviour
{
    float speed;
    /// <summary>
    /// The value -10 matches no MoveDir value, so it acts as the no-key state that falls to the
    /// default case.
    /// </summary>
    int status = 10 * -1;

    // Start is called before the first frame update
    void Start()
    {
        speed = 5;
    }

    // Update is called once per frame
    void Update()
    {
        Move();
    }
    void Move()
    {
        // Keys are checked in this order, so a later held key overwrites an earlier one; with Left
        // and Right both held, the player moves right.
        if (Input.GetKey(KeyCode.LeftArrow))
            status = (int)MoveDir.Left;
        if (Input.GetKey(KeyCode.RightArrow))
            status = (int)MoveDir.Right;
        if (Input.GetKey(KeyCode.UpArrow))
            status = (int)MoveDir.Up;
        if (Input.GetKey(KeyCode.DownArrow))
            status = (int)MoveDir.Down;
        switch (status)
        {
            case (int)MoveDir.Left:
                GetComponent<Rigidbody2D>().velocity = new Vector2(-speed, GetComponent<Rigidbody2D>().velocity.y);
                status = 10 * -1;//숫자 일치시키기
                break;
            case (int)MoveDir.Right:
                GetComponent<Rigidbody2D>().velocity = new Vector2(+speed, GetComponent<Rigidbody2D>().velocity.y);
                status = 10 * -1; //숫자 일치시키기
                break;
            // Up and Down only reset status, so they leave the current velocity unchanged.
            case (int)MoveDir.Up:
            status = 10 * -1; //숫자 일치시키기
                break;
            case (int)MoveDir.Down:
            status = 10 * -1; //숫자 일치시키기
                break;
            default:
                status = 10 * -1;
                GetComponent<Rigidbody2D>().velocity = new Vector2(0, GetComponent<Rigidbody2D>().velocity.y);
                break;
        }
    }
}
