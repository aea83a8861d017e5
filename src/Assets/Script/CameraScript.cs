/*
 * Keeps one persistent camera that forwards key releases to two player objects and orbits the
 * first player. Each LateUpdate sends W/A/S/D messages to player and I/J/K/L messages to player2.
 * It turns mouse buttons into orbit angles and the scroll wheel into FoVZoom changes, then places
 * the camera behind player at distance along that rotation.
 */
using UnityEngine;


public class CameraScript : MonoBehaviour 
{

	public float followDistance = 12.0f;
	public Vector3 followPosition = new Vector3(6.0f, 15.0f, -2.0f);
	public Transform lookAtTarget;
	public GameObject player;
	public GameObject player2;

	public float yMinLimit = 20;
	public float yMaxLimit = 80;
	public float distance = 50f;

	public float x = 0.0f;
	public float y = 0.0f;
	bool test = false;

	static CameraScript instance;

	public static CameraScript Instance 
	{ 
		get { 
			if (instance == null) 
			{
				GameObject go = new GameObject("CameraScript");
				instance = go.AddComponent<CameraScript>();
			}
			
			return instance; 
		} 
	} 

	public void toggleInstance(){
		player = instance.player;
		player2 = instance.player2;
	}

	void Awake()
	{
		// A later copy hands its player references to the surviving instance and destroys itself,
		// so the kept camera follows the new scene's players.
		if (instance != null && instance != this)	{
			instance.player = player;
			instance.player2 = player2;
			Destroy(gameObject);
			return;
		}
		
		DontDestroyOnLoad (gameObject);
		instance = this;

		Vector3 angles = transform.eulerAngles;
		x = angles.y;
		y = angles.x;
	}
	
	
	// Use this for initialization
	void Start ()
	{
		distance = 40;
        
	}

	void LateUpdate ()
	{
		////Wolf
		if (Input.GetKeyUp (KeyCode.W)) {
			player.SendMessage ("OnKeyWDown");
		}

		if (Input.GetKeyUp (KeyCode.A)) {
			player.SendMessage ("OnKeyADown");
		}
		if (Input.GetKeyUp (KeyCode.S)) {
			player.SendMessage ("OnKeySDown");
		}
		if (Input.GetKeyUp (KeyCode.D)) {
			player.SendMessage ("OnKeyDDown");
		}
		
		//Sheep
		if (Input.GetKeyUp (KeyCode.I)) {
			player2.SendMessage ("OnKeyIDown");
		}
		
		if (Input.GetKeyUp (KeyCode.J)) {
			player2.SendMessage ("OnKeyJDown");
		}
		
		if (Input.GetKeyUp (KeyCode.K)) {
			player2.SendMessage ("OnKeyKDown");
		}
		
		if (Input.GetKeyUp (KeyCode.L)) {
			player2.SendMessage ("OnKeyLDown");
		}
		//special keys
		if (Input.GetKeyUp (KeyCode.Return)) {
			SendMessage ( "OnKeyBackspaceDown");
		}
		if (Input.GetMouseButton (1)) {
			//rotate left
			x += 1;
			
		}
		
		if (Input.GetMouseButton (2)) {
			//rotate right
			x -= 1;
			
		}
		
		if (Input.GetMouseButton (0)) {
			y += 1;
		}

		// adjustFoV moves in steps of 2, and only while it is below 70 going up or above -10 going
		// down.
		if (Input.GetAxis ("Mouse ScrollWheel") > 0 && GetComponent<FoVZoom> ().adjustFoV < 70) {
			GetComponent<FoVZoom>().adjustFoV += 2f;
		}
		
		if (Input.GetAxis ("Mouse ScrollWheel") < 0 && GetComponent<FoVZoom> ().adjustFoV > -10) {
			GetComponent<FoVZoom>().adjustFoV -= 2;
		}
		
		Quaternion rotation = Quaternion.Euler(y, x, 0);

		float prevdist = distance;
		// test stays false here, so distance grows by 0.2 each frame; from the 40 set in Start it
		// reaches the clamp of 100 after 300 frames.
		if (test) 
			distance -= 0.2f;
		else
			distance += 0.2f;

		distance = Mathf.Clamp(distance , -100, 100);
		
		Vector3 position = rotation * new Vector3(0.0f, 0.0f, -distance) + player.transform.position;

		// If both players share a position, the camera is not moved and this frame's distance
		// change is undone.
		if (player.transform.position != player2.transform.position) {

			transform.position = position; 
			transform.rotation = rotation;

		} else {
			distance = prevdist;
		}
	}
}
