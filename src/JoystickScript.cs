using UnityEngine;
using UnityEngine.EventSystems;

public class JoystickScript : MonoBehaviour, IPointerUpHandler, IPointerDownHandler {
    private PlayerMoveJoystick playerMove;


    void Start() {
        playerMove = GameObject.Find("Player").GetComponent<PlayerMoveJoystick>();
    }


    // A joystick button was pressed
    public void OnPointerDown(PointerEventData data) {
        // Check if the player pressed the left button
        if (gameObject.name == "Left Button") {
            playerMove.SetMoveLeft(true);
        }
        else {
            playerMove.SetMoveLeft(false);
        }
    }


    // A joystick button was released
    public void OnPointerUp(PointerEventData data) {
        playerMove.StopMoving();
    }

    
}
