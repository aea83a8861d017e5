/*
 * Drives one follower sheep by GameManager.State. In Follow, a NavMeshAgent chases the leader's
 * "wayPoint" child. In WaitForInput, a click picks a ground target. In Standalone, the sheep waits
 * _delay seconds, then walks straight to the target and turns Idle at a wall or on arrival. Update
 * latches the click, runs the current state and shows the remaining wait on the Canvas timer;
 * FixedUpdate uses the click to pick the target, and movementGo does the stepping. GameManager and
 * DetectSurround change the state from outside through setState.
 */
using UnityEngine.UI;

 using UnityEngine;
 
 
 public class BlackPlayer : MonoBehaviour, IPlayer
 {
     [SerializeField]
     public float _speed = 1.0f;
 
     [SerializeField]
     public float _turnSmooth = 0.2f;
     
     public float _delay = 3.0f;
 
     private GameManager.State _state;
     private bool _point;
     /// <summary>
     /// Earliest time a Standalone move may start, set to the click time plus _delay.
     /// </summary>
     private float _nextfire;
     private NavMeshAgent _agent;
     private GameObject _mainSheep;
     private RaycastHit hit;
     private GameManager.SheepType _type;
     private Vector3 targetPos;
     private int timer;
     // Use this for initialization
     void Start() {
         _type = GameManager.SheepType.Black;
         GetComponent<Rigidbody>().velocity = Vector3.zero;
         _agent = GetComponent<NavMeshAgent>();
         _mainSheep = GameObject.Find("SheepLeader");
         timer = 0;
     }
     // Update is called once per frame
     void Update() {
         // GetButtonDown is true only in the frame of the press, and FixedUpdate may not run in
         // that frame, so the press is kept in _point until FixedUpdate clears it.
         if (Input.GetButtonDown("Point"))
             _point = true;
         switch (_state) {
             case GameManager.State.Follow:
                 _agent.speed = _speed;
                 _agent.SetDestination(_mainSheep.transform.FindChild("wayPoint").transform.position);
                 // Child 1 holds a marker mesh, shown only while the sheep is under direct control
                 // (Standalone or WaitForInput).
                 transform.GetChild(1).transform.gameObject.GetComponent<MeshRenderer>().enabled = false;
                 break;
             case GameManager.State.Idle:
                 transform.GetChild(1).transform.gameObject.GetComponent<MeshRenderer>().enabled = false;
                 break;
             case GameManager.State.Standalone:
                 // Drops the path left over from Follow so the agent does not steer the sheep
                 // while movementGo moves it.
                 _agent.ResetPath();
                 transform.GetChild(1).transform.gameObject.GetComponent<MeshRenderer>().enabled = true;
                 movementGo();
                 break;
             case GameManager.State.WaitForInput:
                 transform.GetChild(1).transform.gameObject.GetComponent<MeshRenderer>().enabled = true;
                 break;
         }
         // Seconds left before the move starts: a click at 10.0 with _delay 3 gives _nextfire
         // 13.0, so at 11.4 the timer shows 2. Once the wait is over the value is negative and the
         // text keeps its last value.
         timer = Mathf.RoundToInt(_nextfire - Time.time);
         if (timer >= 0)
         {
             GameObject.Find("Canvas").transform.FindChild("Timer").GetChild(0).gameObject.GetComponent<Text>().text = timer.ToString();
         }
     }
     void FixedUpdate()
     {
         if (_point)
         {
             _point = false;
             if (_state == GameManager.State.WaitForInput)
             {
                 RaycastHit hit;
                 Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                 if (Physics.Raycast(ray, out hit))
                 {
                     // Clicks on walls or sheep are ignored and the state is left as it is. Any
                     // other hit is flattened to y = 0.5, so a hit at (3, 1.2, 4) becomes (3, 0.5,
                     // 4).
                     if (hit.collider.tag != "Wall" && hit.collider.tag != "Player")
                         targetPos = hit.point + new Vector3(0, -hit.point.y + 0.5f, 0);
                     else
                         return;
                     _nextfire = Time.time + _delay;
                     _state = GameManager.State.Standalone;
                 }
             }
         }
     }
 
     public float getSpeed()
     {
         return _speed;
     }
     /// <summary>
     /// The position argument is not used; the call only puts the sheep into WaitForInput so that
     /// the next click gives it a target.
     /// </summary>
     public void MovePlayer(Vector3 movingpos)
     {
         _state = GameManager.State.WaitForInput;
     }
     void movementGo()
     {
         Quaternion rotation = Quaternion.LookRotation(targetPos - transform.position);
         // Before _nextfire the sheep only turns. After it, each frame also probes 2 units toward
         // the target, and a wall there ends the move as Idle.
         if (Time.time > _nextfire)
         {
             Ray ray = new Ray(transform.position, targetPos - transform.position);
             transform.rotation = Quaternion.Slerp(transform.rotation, rotation, _turnSmooth * Time.deltaTime);
             if (Physics.Raycast(ray, out hit, 2.0f))
             {
                 if (hit.collider.tag == "Wall")
                 {
                     _state = GameManager.State.Idle;
                     return;
                 }
             }
             // Steps at five times _speed units per second. MoveTowards lands exactly on the
             // target, which lets the equality test below end the move.
             transform.position = Vector3.MoveTowards(transform.position, targetPos, Time.deltaTime * _speed * 5);
         }
         else
             transform.rotation = Quaternion.Slerp(transform.rotation, rotation, _turnSmooth * Time.deltaTime);
         if (transform.position == targetPos)
         {
             timer = 0;
             _state = GameManager.State.Idle;
         }
     }
     public void OnTouchDown(UnityEngine.Vector3 point)
     {
         Debug.Log("Select " + this.gameObject.name);
     }
     void OnMouseEnter()
     {
     }
 
 
     void OnMouseExit()
     {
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
     /// <summary>
     /// Sets the target without changing state, so it only takes effect in Standalone.
     /// </summary>
     public void sethitpos(Vector3 p)
     {
         targetPos = p;
     }
 
 }
