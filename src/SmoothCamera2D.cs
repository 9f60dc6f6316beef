using UnityEngine;

public class SmoothCamera2D : MonoBehaviour
{
    public Transform target;
    public float dampTime = 0.15f;
    public float unitsPerPixel = 64f;

    public Vector2 boundarySize = new Vector2(32f, 24f);
    public Vector2 limitsOnX = Vector2.zero;
    /// <summary>
    /// Y and Z limits default to zero, which pins those axes at zero until they are set.
    /// </summary>
    public Vector2 limitsOnY = Vector2.zero;
    public Vector2 limitsOnZ = Vector2.zero;

    private Vector3 _velocity = Vector3.zero;

    /// <summary>
    /// Runs each frame; the clamp comes after the damped move so the bounds always override
    /// smoothing.
    /// </summary>
    void Update()
    {
        if (target)
        {
            // Convert world position to viewport position
            Vector3 point = Camera.main.WorldToViewportPoint(target.position);
            // Convert viewport position to use center point 
            Vector3 delta = target.position - Camera.main.ViewportToWorldPoint(new Vector3(0.5f, 0.5f, point.z));
            // Destination for the camera
            Vector3 destination = transform.position + delta;

            // Camera movement using physics easing
            transform.position = Vector3.SmoothDamp(transform.position, destination, ref _velocity, dampTime);

            // Set camera viewing limits on the X axis based on aspect ratio
            limitsOnX.x = Camera.main.orthographicSize * Screen.width / Screen.height;
            // The lower limit is half the visible width: size 5 at 1920x1080 gives 8.89, so a
            // 32-wide level keeps x between 8.89 and 23.11.
            limitsOnX.y = boundarySize.x - limitsOnX.x;

            // Clamp camera to boundaries
            transform.position = new Vector3(
                Mathf.Clamp(transform.position.x, limitsOnX.x, limitsOnX.y),
                Mathf.Clamp(transform.position.y, limitsOnY.x, limitsOnY.y),
                Mathf.Clamp(transform.position.z, limitsOnZ.x, limitsOnZ.y)
            );
        }
    }
}
