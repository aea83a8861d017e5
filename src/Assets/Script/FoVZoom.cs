/*
 * Keeps the camera's field of view at its starting value plus adjustFoV, reapplied every frame.
 */
using UnityEngine;

public class FoVZoom : MonoBehaviour {

    public float adjustFoV;
    private float _startFoV;

    void Start () {
        _startFoV = GetComponent<Camera>().fieldOfView;
    }

    void Update () {
        GetComponent<Camera>().fieldOfView = _startFoV + adjustFoV;
    }
}
