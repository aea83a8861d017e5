/*
 * Only holds a public GameObject array; it has no behaviour of its own.
 */
using UnityEngine;

public class spawnParticule : MonoBehaviour {

    public GameObject[] _part;
}
