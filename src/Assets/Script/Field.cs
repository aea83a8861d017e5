/*
 * Sends the ocean radius squared and the center position to the renderer's material every frame,
 * in edit mode as well as in play mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class Field : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Sends the radius squared; for example, a radius of 10 gives 100.
		GetComponent<Renderer>().material.SetFloat("_OceanRadiusSqr", _OceanRadius * _OceanRadius);          
		GetComponent<Renderer>().material.SetVector("_OceanCenterPosWorld", _OceanCenterPosWorld);   
	}
	
	// Update is called once per frame
	void Update () {
        GetComponent<Renderer>().material.SetFloat("_OceanRadiusSqr", _OceanRadius * _OceanRadius);          
        GetComponent<Renderer>().material.SetVector("_OceanCenterPosWorld", _OceanCenterPosWorld);        
	}

	[Range(5.0f, 2000.0F)]          
	public float _OceanRadius = 5.0f;
	
	public Vector4 _OceanCenterPosWorld = new Vector4(0,0,0,0);

}
