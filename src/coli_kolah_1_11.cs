/*
 * Lets a dragged piece be dropped onto a matching target. Releasing the mouse sets the shared coli
 * flag. Trigger contact with a collider tagged name_ then plays the colors_ sound, spawns
 * efect_true and advances count_, which every instance shares. Pressing hides b1 to b3 and clears
 * coli, and releasing shows them and returns the piece to its start after 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class coli_kolah_1_11 : MonoBehaviour {
	public int tedad;
	public string name_;
	public string colors_;
	private Color temp;
	public GameObject soal2;
	public GameObject mane;
	public GameObject animlasl;
	public GameObject khalee;
	public static int count_;
	 public GameObject efect_true;
	public static int coli;
 	private Vector2 oldPos;
 	public GameObject b1,b2,b3;
 	public	AudioSource red_,soratee,blue_,green_,yellow_,orange_,black_,white_;
	void OnTriggerEnter2D (Collider2D other){
	    // Example with tedad 2: the first two matches destroy their pieces and raise count_ from 0
	    // to 2, and the next match takes the second branch.
	    if((other.CompareTag(name_))&&(coli==1)&&(count_<tedad)){
			Instantiate(efect_true,transform.position,Quaternion.identity);
			sound_colors(colors_);
			Destroy(gameObject);
			count_+=1;
			animlasl.SetActive(true);
			khalee.SetActive(false);
		}

	    else if((other.CompareTag(name_))&&(coli==1)&&(count_==tedad)){
			sound_colors(colors_);
			Instantiate(efect_true,transform.position,Quaternion.identity);
			animlasl.SetActive(true);
			// The piece is faded out rather than destroyed so the dely_dest coroutine started on
			// it keeps running.
			temp.a=0;
			GetComponent<Renderer>().material.color =temp;
			StartCoroutine(dely_dest());
			count_=0;
			coli=0;
		}
	}
	IEnumerator dely_dest(){
		yield return new WaitForSeconds(1.1f);
		count_=0;
		Destroy(soal2,1.3f);
		Destroy(mane,1.3f);
	}
	IEnumerator dely(){
		yield return new WaitForSeconds(.3f);
		transform.position = oldPos;
	}
	void OnMouseUp(){
		coli=1;
		b1.SetActive(true);
    	b2.SetActive(true);
    	b3.SetActive(true);
 	 	StartCoroutine(dely());

	}
	void OnMouseDown(){
		b1.SetActive(false);
    	b2.SetActive(false);
    	b3.SetActive(false);
		coli=0;
	}
	void sound_colors(string color_){
		switch(color_){
			case "red":{
				red_.Play();
				break;
			}
			case "soratee":{
				soratee.Play();
				break;
			}
			case "blue":{
				blue_.Play();
				break;
			}
			case "green":{
				green_.Play();
				break;
			}
			case "yellow":{
				yellow_.Play();
				break;
			}
			case "orang":{
				orange_.Play();
				break;
			}
			case "black":{
				black_.Play();
				break;
			}
			case "white":{
				white_.Play();
				break;
			}
		}
	}
	// Use this for initialization
	void Start () {
		 oldPos = transform.position;
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
}
