/*
 * Tracks the two player objects registered through setPlayer and setPlayer2, and turns a triggered
 * player into a dead one. Each LateUpdate checks both players. When one reports State.Trigger, it
 * is set to State.Dead, and the Past prefab for the first player or the Future prefab for the
 * second is spawned at that player's position and rotation.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class GameManager : MonoBehaviour {

	#region Enums, structs and classes

	public enum Death{
		Wolf,
		Sheep
	}

	public enum Timeline {
		Past,
		Future	
	}

	#endregion

	#region GameManager Variables

	List <IPlayer> players = new List <IPlayer>();

	GameObject playerObject;
	GameObject playerObject2;

	public GameObject Past;
	public GameObject End1;
	public GameObject End2;
	public GameObject End3;
	public GameObject Future;

    

	public Texture2D lightYard;

	bool playerBool = false;
	bool playerBool2 = false;
	#endregion


    
    public void reset()
    {
        
        // Reloads the scene at build index 0.
        Application.LoadLevel(0);
      
    }

	void Awake(){


	}

	void LateUpdate(){

		// Setting Dead right away stops the same trigger from spawning the prefab again on the
		// next frame.
		if (playerObject != null && playerObject.GetComponent<IPlayer> ().getState () == State.Trigger) {
			playerObject.GetComponent<IPlayer> ().setState (State.Dead);
			Instantiate (Past , playerObject.transform.position , playerObject.transform.rotation);
		}
		
		if (playerObject2 != null && playerObject2.GetComponent<IPlayer> ().getState () == State.Trigger) {
			playerObject2.GetComponent<IPlayer> ().setState (State.Dead);
			Instantiate (Future, playerObject2.transform.position , playerObject2.transform.rotation);


		}
		
	}

	public void playerBoolTrue (){
		playerBool = true;
	}

	public void playerBoolTrue2 (){
		playerBool2 = true;
	}

	#region Getters and Setters
	
	public void setPlayer (GameObject player){
		playerObject = player;
		players.Add (playerObject.GetComponent<IPlayer>());
	}

	public void setPlayer2 (GameObject player){
		playerObject2 = player;

		players.Add (playerObject2.GetComponent<IPlayer>());
	}

	#endregion
}
