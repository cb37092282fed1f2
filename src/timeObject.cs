using UnityEngine;

/// <summary>
/// Derived objects override these virtual hooks; Unity calls Start and Update by name.
/// </summary>
[System.Serializable]
public class timeObject : MonoBehaviour {
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void Main () {
	
	}
}
