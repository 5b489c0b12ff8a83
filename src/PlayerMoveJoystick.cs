using UnityEngine;

/// <summary>
/// Moves the player along x while a joystick button is held. JoystickScript sets the direction on
/// press and stops it on release.
/// </summary>
public class PlayerMoveJoystick : MonoBehaviour {
    // Units a second
    public float speed = 3f;

    private bool moving;
    private bool moveLeft;


    void Update() {
        if (moving) {
            Vector3 temp = transform.position;
            if (moveLeft) {
                temp.x -= speed * Time.deltaTime;
            }
            else {
                temp.x += speed * Time.deltaTime;
            }
            transform.position = temp;
        }
    }


    // A button was pressed: move left or right until it is released
    public void SetMoveLeft(bool moveLeft) {
        this.moveLeft = moveLeft;
        moving = true;
    }


    public void StopMoving() {
        moving = false;
    }
}
