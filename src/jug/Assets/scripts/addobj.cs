/*
 * Start clones the `img` prefab under `canv`, scaled 4x, and gives it a random sprite from
 * Resources "images". It also plays the sound from "sounds" that has the same index.
 */
using UnityEngine;

public class addobj : MonoBehaviour {

	float delta;
	[SerializeField]
	Transform canv;
	public Sprite[] spr;
	public AudioClip[] clips;

	[SerializeField]
	GameObject img;
	[SerializeField]
	GameObject point;
	public GameObject cr_image;



	// Use this for initialization
	void Start () {
		cr_image = (GameObject)Instantiate (img);
		cr_image.transform.localScale = new Vector3 (4, 4, 4);
		// Passing false keeps the clone's local transform relative to the canvas.
		cr_image.transform.SetParent (canv, false);

		clips= Resources.LoadAll<AudioClip>("sounds");
		spr = Resources.LoadAll<Sprite>("images");

		// The upper bound is exclusive, so with 3 sprites the index is 0 to 2. `clips` needs at
		// least that many entries.
		int rndnumber=Random.Range(0,spr.Length);
		cr_image.GetComponent<UnityEngine.UI.Image> ().sprite=spr[rndnumber];
		AudioSource.PlayClipAtPoint (clips[rndnumber], transform.position);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
