/*
 * Presses and releases the joystick buttons by calling their pointer handlers directly, running
 * frames between the calls to see how far the player moved.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class JoystickTests : SceneTest {
    [Fact]
    public void HoldingAButtonMovesThePlayerThatWayUntilItIsReleased() {
        GameScene.Open();
        PlayerMoveJoystick player = GameObject.Find("Player").GetComponent<PlayerMoveJoystick>();
        JoystickScript left = GameObject.Find("Left Button").GetComponent<JoystickScript>();
        JoystickScript right = GameObject.Find("Right Button").GetComponent<JoystickScript>();
        Engine.Run(1);
        Assert.Equal(0, player.transform.position.x);

        left.OnPointerDown(new PointerEventData());
        Engine.Run(1);
        // One second is 50 frames of 0.02 s, so holding left moves speed × 1 units, -3 with the
        // default speed; three decimal places absorb float error.
        Assert.Equal(-player.speed, player.transform.position.x, 3);

        left.OnPointerUp(new PointerEventData());
        Engine.Run(1);
        Assert.Equal(-player.speed, player.transform.position.x, 3);

        right.OnPointerDown(new PointerEventData());
        Engine.Run(0.5f);
        // Half a second is 25 frames moving right from -3, which adds 1.5 and gives -1.5.
        Assert.Equal(-player.speed / 2, player.transform.position.x, 3);
    }
}
