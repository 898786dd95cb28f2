/*
 * Plays an intro pan from the player to the chest, with the player's movement, the main camera and
 * the canvas held off until it ends. Awake places this camera over the player and fixes the pan
 * direction; Update waits a second, pans, then zooms in and hands control back.
 */
using UnityEngine;

public class StartCamera : MonoBehaviour
{
    public GameObject player;
    public GameObject chest;
    public GameObject canvas;
    public GameObject data;
    public GameObject main_camera;
    public float move_speed;
    private Vector2 move_direction;
    private float start_time;
    private bool move = true;

    private void Awake()
    {
        DontDestroyOnLoad(data);
        // If Global.is_transferred is already set, this object is deactivated here, so Start and
        // Update never run and the player, main camera and canvas are left untouched.
        if (Global.is_transferred)
        {
            gameObject.SetActive(false);
        }
        Global.is_transferred = true;
        transform.position = new Vector3(player.transform.position.x, player.transform.position.y, -10);
        // Not normalized, so the pan speed grows with the distance: an offset of (10, 0) with
        // move_speed 0.5 moves 5 units per second.
        move_direction = chest.transform.position - transform.position;
    }

    private void Start()
    {
        player.GetComponent<PlayerMove>().enabled = false;
        main_camera.SetActive(false);
        canvas.SetActive(false);
    }

    private void Update()
    {
        if ((start_time += Time.deltaTime) < 1)
        {
            return;
        }
        if (move)
        {
            transform.Translate(move_direction * move_speed * Time.deltaTime);
        }
        // Within 1 unit, the pan stops and the view shrinks by 3 units per second, so a size of 5
        // drops below 4 in about a third of a second.
        if (Distance(transform.position, chest.transform.position) < 1)
        {
            move = false;
            GetComponent<Camera>().orthographicSize -= Time.deltaTime * 3;
        }
        if (GetComponent<Camera>().orthographicSize < 4)
        {
            canvas.SetActive(true);
            player.GetComponent<PlayerMove>().enabled = true;
            main_camera.SetActive(true);
            gameObject.SetActive(false);
        }
    }

    private float Distance(Vector2 v1, Vector2 v2)
    {
        // Only x and y are compared, so the camera's z of -10 doesn't count.
        return Mathf.Pow(Mathf.Pow(v1.x - v2.x, 2) + Mathf.Pow(v1.y - v2.y, 2), 0.5f);
    }
}
