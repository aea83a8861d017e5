/*
 * Moves the lead sheep straight to clicked spots with no countdown. Update picks the speed from
 * GameManager's follower count, steps toward the target while Standalone, and switches to
 * WaitForInput on arrival. FixedUpdate turns a click into the new target.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerController : MonoBehaviour, IPlayer
{
    public float _speed;
    public float _turnSmooth;
    public float _decreaseSpeed;
    /// <summary>
    /// Vector3.zero means no target. Click targets always have y = 0.5, so they never equal it.
    /// </summary>
    private Vector3 targetPos = Vector3.zero;
    private GameManager.SheepType _type;
    private GameManager.State _state;
    private bool _point;
    
    private bool _following;
    private RaycastHit hit;
    private float _initialSpeed;
    // Use this for initialization
    void Start()
    {
        _type = GameManager.SheepType.Normal;
        _state = GameManager.State.Standalone;
        GetComponent<Rigidbody>().velocity = Vector3.zero;
        // Keeps the Inspector speed so it can be restored when no sheep follows.
        _initialSpeed = _speed;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Point"))
            _point = true;
        Debug.Log("State = " + _state);
        if (GameObject.Find("GameManager").GetComponent<GameManager>()._RescuedSheep > 0)
            _speed = _decreaseSpeed;
        else
            _speed = _initialSpeed;
        // Velocity is zeroed every frame, so the leader moves only by the position steps in
        // MovePlayer.
        GetComponent<Rigidbody>().velocity = Vector3.zero;
        if (_state == GameManager.State.Standalone && targetPos != Vector3.zero)
        {
            if (targetPos != transform.position)
            {
                MovePlayer(targetPos);
            }
            else
            {
                _state = GameManager.State.WaitForInput;
            }
        }
        // The child 3 mesh is shown in every state except Idle. OnMouseExit hides it, but the next
        // Update shows it again unless the leader is Idle.
        if (_state != GameManager.State.Idle)
        {
            transform.GetChild(3).transform.gameObject.GetComponent<MeshRenderer>().enabled = true;
        }
        else
        {
            transform.GetChild(3).transform.gameObject.GetComponent<MeshRenderer>().enabled = false;
        }

    }
    void FixedUpdate()
    {
        if (_point)
        {
            _point = false;
            // Unlike the followers, Standalone also accepts a click, so the target can change
            // while the leader is moving.
            if (_state == GameManager.State.WaitForInput || _state == GameManager.State.Standalone)
            {
                RaycastHit hit;
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.collider.tag != "Wall" && hit.collider.tag != "Player")
                        targetPos = hit.point + new Vector3(0, -hit.point.y + 0.5f, 0);
                    else
                        return;
                    _state = GameManager.State.Standalone;
                }
            }
        }
    }
    public float getSpeed()
    {
        return _speed;
    }
    public void MovePlayer(Vector3 movingpos)
    {

        Ray ray = new Ray(transform.position, movingpos - transform.position);
        Quaternion rotation = Quaternion.LookRotation(movingpos - transform.position);
        transform.rotation = Quaternion.Slerp(transform.rotation, rotation, _turnSmooth * Time.deltaTime);
        // A wall within 2 units along the path stops the move and waits for a new click.
        if (Physics.Raycast(ray, out hit, 2.0f))
        {
            if (hit.collider.tag == "Wall")
            {
                _state = GameManager.State.WaitForInput;
                return;
            }
        }
        // Steps at _speed units per second with no multiplier. MoveTowards ends exactly on the
        // target, so Update's comparison detects arrival.
        transform.position = Vector3.MoveTowards(transform.position, movingpos, Time.deltaTime * _speed);
    }
    public void OnTouchDown(UnityEngine.Vector3 point)
    {
    }
    void OnMouseEnter()
    {
    }


    void OnMouseExit()
    {
        transform.GetChild(3).transform.gameObject.GetComponent<MeshRenderer>().enabled = false;
    }
    public GameManager.SheepType getType()
    {
        return _type;
    }
    public GameManager.State getState()
    {
        return _state;
    }
    public void setState(GameManager.State s)
    {
        _state = s;
    }
    public void sethitpos(Vector3 p)
    {
        targetPos = p;
    }
}
