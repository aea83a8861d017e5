/*
 * Coordinates the sheep in _sheeplist, whose first entry is the sheep that control goes back to.
 * Update latches clicks and the keys in _keylist, returns control to the first sheep once the
 * active one is Idle, and recounts followers. FixedUpdate then uses the latched input to take a
 * clicked spot or switch the active sheep, and clears the input. changeActiveSheep idles the old
 * sheep and puts the new one into WaitForInput.
 */
using System.Collections.Generic;
using UnityEngine;


using UnityEngine.UI;
public partial class GameManager : MonoBehaviour
{
    public enum State
    {
        Idle,
        Follow,
        Standalone,
        WaitForInput,
        Dead,
        Trigger,
    }
    /// <summary>
    /// Number of sheep in Follow, recounted every frame; PlayerController reads it to choose its
    /// speed.
    /// </summary>
    public int _RescuedSheep;
    public List<GameObject> _sheeplist = new List<GameObject>();
    /// <summary>
    /// Matched by index with _sheeplist, so it needs at least as many entries as there are sheep.
    /// </summary>
    public List<KeyCode> _keylist = new List<KeyCode>();
    public enum SheepType
    {
        Normal,
        Black,
        Jew,
        Indian,
        Russian,
        SheepAndWolf,
        SheepAndAxe
    }

    int _RescueSheep;
    GameObject _activeSheep;
    Vector3 _hitposition;
    float _speedActive;
    private IPlayer _activeScript;

    bool _gameover;
    bool _point;
    HashSet<KeyCode> _keysDown = new HashSet<KeyCode>();

    /// <summary>
    /// One HUD icon per sheep after the first, so icon i-1 belongs to sheep i; the list can hold at
    /// most four sheep.
    /// </summary>
    private GameObject[] _playerGUI = new GameObject[3];
    // Use this for initialization
    void Start()
    {
        if (_sheeplist[0])
            _activeSheep = _sheeplist[0];
        else
            Debug.Log("IDIOT YOU FORGOT THE FIRST SHEEP IN THE LIST");
        _hitposition = Vector3.zero;
        _activeScript = _activeSheep.GetComponent(typeof(IPlayer)) as IPlayer;
        _speedActive = _activeScript.getSpeed();
        // Count of sheep other than the first, returned by getRescue.
        _RescueSheep = _sheeplist.Count - 1;
        _playerGUI[0] = GameObject.Find("Canvas").transform.Find("ActivatedSheepTwo").gameObject;
        _playerGUI[1] = GameObject.Find("Canvas").transform.Find("ActivatedSheepThree").gameObject;
        _playerGUI[2] = GameObject.Find("Canvas").transform.Find("ActivatedSheepFour").gameObject;
        
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetButtonDown("Point"))
            _point = true;
        foreach (KeyCode key in _keylist)
            if (Input.GetKeyDown(key))
                _keysDown.Add(key);
        // Reset once the active sheep stands exactly on the last clicked spot.
        if (_hitposition != Vector3.zero && _hitposition == _activeSheep.transform.position)
        {
            _hitposition = Vector3.zero;
            Debug.Log("Vector 0 for hitposition");
        }
        // For example, a follower reaches its target and goes Idle; control then returns to
        // _sheeplist[0], which is set to WaitForInput.
        if (_activeScript.getState() == GameManager.State.Idle)
            changeActiveSheep(_sheeplist[0]);
        checkAllSheep();

    }
    void FixedUpdate()
    {
        if (_point)
            MovementSheep();
        for (int i = 0; i < _sheeplist.Count;++i )
        {
            // A key only takes control of a sheep that is already following. The sheep is put into
            // WaitForInput before changeActiveSheep does the same.
            if (_keysDown.Contains(_keylist[i]))
            {
                if (_sheeplist[i].GetComponent<IPlayer>().getState() == GameManager.State.Follow)
                {
                    _sheeplist[i].GetComponent<IPlayer>().setState(GameManager.State.WaitForInput);
                    changeActiveSheep(_sheeplist[i]);
                }
            }
        }
        // FixedUpdate can run several times per frame, and clearing here keeps one press from
        // being handled more than once.
        _point = false;
        _keysDown.Clear();
    }
    void MovementSheep()
    {
        RaycastHit hit;

        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

        if (Physics.Raycast(ray, out hit))
        {
            // Ground hits are flattened to y = 0.5. A click on a following sheep other than the
            // active one, found through the collider's parent, gets control.
            if (hit.collider.tag != "Wall" && hit.collider.tag != "Player")
                _hitposition = hit.point + new Vector3(0, -hit.point.y + 0.5f, 0);
            else if (hit.collider.tag == "Player")
            {
                Debug.Log("Hitting player " + hit.collider.name + " with state " + hit.collider.transform.parent.gameObject.GetComponent<IPlayer>().getState());
                if (_activeSheep != hit.collider.transform.parent.gameObject && hit.collider.transform.parent.gameObject.GetComponent<IPlayer>().getState() == GameManager.State.Follow )
                    changeActiveSheep(hit.collider.transform.parent.gameObject);
            }
        }

    }
    void changeActiveSheep(GameObject obj)
    {

        Debug.Log("Change my object to = " + obj);
        // The old sheep is idled first, so passing the already active sheep leaves it in
        // WaitForInput.
        _activeScript.setState(GameManager.State.Idle);
        _activeSheep = obj;
        _activeScript = obj.GetComponent(typeof(IPlayer)) as IPlayer;
        _activeScript.setState(GameManager.State.WaitForInput);

    }
    void checkAllSheep()
    {
        _RescuedSheep = 0;
        for (var i = 0; i < _sheeplist.Count; i++)
        {
            if (_sheeplist[i].GetComponent<IPlayer>().getState() == GameManager.State.Follow)
            {
                _RescuedSheep++;
                if (i > 0)
                    _playerGUI[i-1].GetComponent<Image>().enabled = true;
            }
            else if (i > 0)
                _playerGUI[i-1].GetComponent<Image>().enabled = false;
            // Any Dead sheep sets _gameover, and nothing here clears it again.
            if (_sheeplist[i].GetComponent<IPlayer>().getState() == GameManager.State.Dead)
            {
                _gameover = true;
            }

        }
    }

    public int getRescue()
    {
        return _RescueSheep;
    }
}
