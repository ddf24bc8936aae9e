/*
 * Flies the camera tagged MainCamera with WASD, while Space raises this script's own object. The
 * camera is found once in Start, so Update relies on it existing.
 */
using UnityEngine;

public class FreeCameraControl : MonoBehaviour
{

    private GameObject mainCamera;

    private float x1, x2, x3, x4;

    // Use this for initialization
    void Start()
    {
        //获取游戏物体
        mainCamera = GameObject.FindWithTag("MainCamera");
    }

    // Update is called once per frame
    void Update()
    {
        //Space键控制游戏物体向上飞行 
        if (Input.GetKey(KeyCode.Space))
        {
            // Moves one unit per frame, with no deltaTime, so climb speed depends on frame rate:
            // 60 units per second at 60 fps.
            transform.position = new Vector3(transform.position.x, transform.position.y + 1, transform.position.z);
        }
        if (Input.GetKey(KeyCode.W))
        {
            // Translate works in the camera's local space, so W moves along its facing at 5 units
            // per second.
            mainCamera.transform.Translate(new Vector3(0, 0, 5 * Time.deltaTime));
        }
        if (Input.GetKey(KeyCode.S))
        {
            mainCamera.transform.Translate(new Vector3(0, 0, -5 * Time.deltaTime));
        }
        if (Input.GetKey(KeyCode.A))
        {
            mainCamera.transform.Translate(new Vector3(-5 * Time.deltaTime, 0, 0));
        }
        if (Input.GetKey(KeyCode.D))
        {
            mainCamera.transform.Translate(new Vector3(5 * Time.deltaTime, 0, 0));
        }
    }
}
