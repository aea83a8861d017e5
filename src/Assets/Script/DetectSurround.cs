/*
 * Recruits idle sheep for the leader. When another sheep's Player-tagged collider enters this
 * trigger while the parent's PlayerController is Standalone, an Idle sheep gets a sound, a
 * particle burst and the Follow state.
 */
using UnityEngine;

public class DetectSurround : MonoBehaviour {

    private AudioSource _audio;
	// Use this for initialization
	void Start () {
        _audio = GetComponent<AudioSource>();
    }
	
	// Update is called once per frame
	void Update () {
		
	}


    void OnTriggerEnter(Collider col)
    {
        // The parent comparison skips the leader's own colliders, and the parent must carry a
        // PlayerController.
        if (col.tag == "Player" && col.transform.parent != transform.parent && transform.parent.gameObject.GetComponent<PlayerController>().getState() == GameManager.State.Standalone)
        {
            Debug.Log("Detect Trigger of the mouton " + col.name);
            if (col.transform.parent.gameObject.GetComponent<IPlayer>().getState() == GameManager.State.Idle)
            {
                _audio.Play();
                Instantiate(Camera.main.gameObject.GetComponent<spawnParticule>()._part[1], col.transform.position + new Vector3(0, 2.5f, 0), Quaternion.identity);
                col.transform.parent.gameObject.GetComponent<IPlayer>().setState(GameManager.State.Follow);
            }
        }
    }
}
