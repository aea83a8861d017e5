/*
 * Bursts into 50 physics props. Start draws 50 random prefabs from _props, repeats allowed, so
 * _props needs at least one entry. Update spawns them here as children, each pushed by a random
 * force.
 */
using System.Collections.Generic;
using UnityEngine;

public class BrutalDeath : MonoBehaviour {

    private float _nextfire;
    public List<GameObject> _props = new List<GameObject> ();
    private List<GameObject> _obj = new List<GameObject>();
    public float _delay = 0.1f;
    private int i = -1;
	// Use this for initialization
	void Start () {
        while (_obj.Count < 50)
            _obj.Add(_props[Random.Range(0, _props.Count)]);
    }
	
	// Update is called once per frame
	void Update () {
        // i starts at -1, so the first Update spawns indices 0 to 49 and leaves i at 50, and later
        // calls spawn nothing.
        while((++i) < _obj.Count)
        {
            GameObject prop = (GameObject)Instantiate(_obj[i], transform.position, Quaternion.identity);
            prop.transform.parent = this.transform;
            prop.GetComponent<Rigidbody>().AddForce(new Vector3(Random.Range(-150,150), Random.Range(-200, 200), Random.Range(-150, 150)));
        }
    }
}
