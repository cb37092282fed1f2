/*
 * Each new touch spends one of 30 coins, updates the label and spawns the prefab at the touch's x;
 * at zero coins, scene 2 loads. The coins coroutine spawns the prefab every 2.5 seconds at a
 * random height, then starts itself again.
 */
using UnityEngine;
using System.Collections;


public class timedObject : MonoBehaviour {
	
	public GameObject obj;
	
	public Camera myCamera;
	
	Vector3 coinPos;
	
	public UILabel coinsL;
	int coinCount;
	Vector3 inputPos;
	bool showgui;
	 
	// Use this for initialization
	void Start () {
		coinCount = 30;
		coinsL.text = coinCount.ToString ();
		coinPos = new Vector3 (-1f, 0f, -4f);
		
	}
	
	// Update is called once per frame
	void Update () {
		int ind = 0;
		if(coinCount>0)
		{
			// The loop also stops at zero coins, so extra touches in that frame cost nothing.
			for(; ind<Input.touchCount && coinCount>0; ind++)
			{
				if(Input.GetTouch (ind).phase == TouchPhase.Began)
				{
					coinCount --;
					coinsL.text = coinCount.ToString ();
					inputPos = Input.GetTouch(ind).position;
					Debug.Log("touch began "+ inputPos.y);
					inputPos.z = 10.5f;
					// Only the touch's x is kept, so every spawn lands on one fixed row and depth.
					inputPos.y = 700.452f;
					
					Vector3 newPos = myCamera.ScreenToWorldPoint(inputPos);
					Instantiate(obj, newPos, Quaternion.identity);
				}
			}
		}
		else
		{
			Application.LoadLevel(2);
		}
	
	}
	void OnGUI()
	{
		
		if(showgui)
		{
			GUI.Box(new Rect(120, 0,100, 50), ""+inputPos.x);
		}
	}

	public IEnumerator coins()
	{   
		
		Instantiate(obj, coinPos, Quaternion.identity);
		yield return new WaitForSeconds(2.5f);
		float posY = Random.Range(3.572684f, 5.514511f);
		float posX = Random.Range(-0.5762384f, -0.5762384f);
		coinPos = new Vector3(posX, posY, -3.5f);
		StartCoroutine("coins");

	}
}
