/*
 * Orbits the camera around a fixed point with the arrow keys, raises and lowers it within a height
 * band, and zooms toward or away from that point with the plus and minus keys, all scaled by frame
 * time. The active scene's build index is recorded at start so the public methods can load the
 * adjacent scene or quit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class CameraController : MonoBehaviour
{
    public Vector3 point;
    public float speed = 5;
    public float yMin = 1;
    public float yMax = 10;
    public float zoomSpeed = 5;
    public float minDistance = 2;
    public float maxDistance = 20;
    int scene;
    float distance;

    // Start is called before the first frame update
    void Start()
    {
        scene = SceneManager.GetActiveScene().buildIndex;
    }

    // Update is called once per frame
    void Update()
    {
        // Measured before this frame's moves, so the zoom checks use the old position and can pass
        // a limit by one step.
        distance = Vector3.Distance(point, transform.position);

        if (Input.GetKey(KeyCode.LeftArrow))
        {
            // 120 degrees per second about the world vertical axis through point.
            transform.RotateAround(point, Vector3.up, -120 * Time.deltaTime);
        }
        if (Input.GetKey(KeyCode.RightArrow))
        {
            transform.RotateAround(point, Vector3.up, 120 * Time.deltaTime);
        }

        if (Input.GetKey(KeyCode.UpArrow))
        {
            // Checked before moving, so y can end up slightly above yMax.
            if (transform.position.y <= yMax)
            {

                gameObject.transform.position += new Vector3(0, speed, 0) * Time.deltaTime;

                transform.LookAt(point);
            }

        }

        if (Input.GetKey(KeyCode.DownArrow))
        {

            if (transform.position.y >= yMin)
            {
                gameObject.transform.position -= new Vector3(0, speed, 0) * Time.deltaTime;

                transform.LookAt(point);
            }
        }

        if (Input.GetKey(KeyCode.Equals) || Input.GetKey(KeyCode.KeypadPlus))
        {
            if (distance >= minDistance)
            {
                transform.position = Vector3.MoveTowards(transform.position, point, Time.deltaTime * zoomSpeed);
            }
        }

        if (Input.GetKey(KeyCode.Minus) || Input.GetKey(KeyCode.KeypadMinus))
        {
            if (distance <= maxDistance)
            {
                // A negative step makes MoveTowards push the camera away from point.
                transform.position = Vector3.MoveTowards(transform.position, point, Time.deltaTime * zoomSpeed * -1);
            }
        }
    }

    public void NextScene()
    {
        // Loads by offset from the index captured in Start.
        SceneManager.LoadScene(scene + 1);
    }
    public void PreviousScene()
    {
        SceneManager.LoadScene(scene - 1);
    }
    public void Quit()
    {
        Application.Quit();
    }
}
