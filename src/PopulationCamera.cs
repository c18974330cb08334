/*
 * Runs a debug camera that jumps between the children of a waypoint group and turns with the
 * mouse. Start caches the transform and starting rotation and can move to the first child. Update
 * then moves the camera up or down while keys are held, steps through waypoints on key release,
 * and rebuilds the rotation from the cached start rotation plus smoothed yaw and pitch offsets.
 * Start must run before Update, which reads the cached transform.
 */
using UnityEngine;

namespace PopulationEngine
{
    // Special function to allow PE Dev to rotate and move around where objects will be placed at runtime!
    [AddComponentMenu("POPULATION ENGINE/Special Debugger Camera")]
    public class PopulationCamera : PopulationBase
    {
      private Transform popCamTransform;
      
      [Header("INPUT SETTINGS")]
      public bool inputKeysEnabled = true;
      public KeyCode viewNextWaypoint = KeyCode.R;
      public KeyCode moveCameraUp = KeyCode.E;
      public KeyCode moveCameraDown = KeyCode.Q;
      
      [Header("LOCATION SETTINGS")]
      public Transform waypointGroup;
      public bool startAtFirstWaypoint = true;
      
      /// <summary>
      /// Index of the next waypoint to visit; it starts at 0, so the first key release goes to
      /// child 0 even if Start already placed the camera there.
      /// </summary>
      private int waypointIndex;
      
      [Range(1, 50)]
      [Header("CAMERA MOVEMENT")]
      public float climbSpeed = 2f;
      private Quaternion startRotation;
      /// <summary>
      /// Full yaw and pitch range in degrees; the offsets are clamped to half of it, so 720 allows
      /// plus or minus 360.
      /// </summary>
      private Vector2 rotationSensitivity = new Vector2(720, 720);
      private float rotationSpeedMultiplier = 5f;
      private bool isCursorLocked = true;
      /// <summary>
      /// Smooth time in seconds passed to SmoothDamp.
      /// </summary>
      private float rotationDamping = 0.2f;
      private Vector3 rotateInputTotal;
      private Vector3 currentAngle;
      private Vector3 velocity;

      void Start()
      {
        popCamTransform = transform;

        startRotation = popCamTransform.localRotation;

        if (startAtFirstWaypoint && waypointGroup != null && waypointGroup.childCount > 0)
        {
          popCamTransform.position = waypointGroup.GetChild(0).position;
        }

        if (waypointGroup == null)
        {
          Debug.Log("Your PopulationCamera needs a waypoint group to test with!");
        }
      }

      void Update()
      {

        if (inputKeysEnabled && Input.GetKey(moveCameraUp))
        {
          // Scaling by deltaTime makes climbSpeed units per second along the camera's own up axis.
          popCamTransform.position = popCamTransform.position + popCamTransform.up * climbSpeed * Time.deltaTime;
        }

        if (inputKeysEnabled && Input.GetKey(moveCameraDown))
        {
          popCamTransform.position = popCamTransform.position - popCamTransform.up * climbSpeed * Time.deltaTime;
        }

        // GetKeyUp fires once per press, so holding the key advances only one waypoint.
        if (inputKeysEnabled && Input.GetKeyUp(viewNextWaypoint))
        {
          if (waypointGroup != null && waypointGroup.childCount > 0)
          {

            popCamTransform.position = waypointGroup.GetChild(waypointIndex).position;

            waypointIndex++;

            // Wraps around, so with three children the visits go 0, 1, 2, 0.
            if (waypointIndex >= waypointGroup.childCount)
            {
              waypointIndex = 0;
            }
          }
        }


        // Resetting each frame means the offsets below apply to the start rotation instead of
        // piling up.
        popCamTransform.localRotation = startRotation;
        if (isCursorLocked)
        {
          float horizontalAngle = Input.GetAxis("Mouse X");
          float verticalAngle = Input.GetAxis("Mouse Y");

          // Shifting the total and currentAngle by the same 360 keeps the gap SmoothDamp closes
          // unchanged: a total of 190 and a current of 185 become -170 and -175.
          if (rotateInputTotal.y > 180)
          {
            rotateInputTotal.y -= 360;
            currentAngle.y -= 360;

          }
          if (rotateInputTotal.x > 180)
          {
            rotateInputTotal.x -= 360;
            currentAngle.x -= 360;
          }
          if (rotateInputTotal.y < -180)
          {
            rotateInputTotal.y += 360;
            currentAngle.y += 360;
          }
          if (rotateInputTotal.x < -180)
          {
            rotateInputTotal.x += 360;
            currentAngle.x += 360;
          }

          rotateInputTotal.y += horizontalAngle * rotationSpeedMultiplier;
          rotateInputTotal.x += verticalAngle * rotationSpeedMultiplier;

          rotateInputTotal.y = Mathf.Clamp(
              rotateInputTotal.y,
              -rotationSensitivity.y * 0.5f,
              rotationSensitivity.y * 0.5f
          );
          rotateInputTotal.x = Mathf.Clamp(
              rotateInputTotal.x,
              -rotationSensitivity.x * 0.5f,
              rotationSensitivity.x * 0.5f
          );

        }
        else
        {
          // Maps the cursor position linearly across the screen, from -360 at the left edge
          // through 0 at the centre to 360 at the right edge.
          var inputToScreenX = Input.mousePosition.x;
          var inputToScreenY = Input.mousePosition.y;

          rotateInputTotal.y = Mathf.Lerp(
              -rotationSensitivity.y * 0.5f,
              rotationSensitivity.y * 0.5f,
              inputToScreenX / Screen.width
          );
          rotateInputTotal.x = Mathf.Lerp(
              -rotationSensitivity.x * 0.5f,
              rotationSensitivity.x * 0.5f,
              inputToScreenY / Screen.height
          );
        }

        currentAngle = Vector3.SmoothDamp(currentAngle, rotateInputTotal, ref velocity, rotationDamping);
        // Pitch is negated so that positive Mouse Y tilts the view upward.
        popCamTransform.localRotation = startRotation * Quaternion.Euler(-currentAngle.x, currentAngle.y, 0);
      }
    }
}
