/*
 * Pages through child images imge0 to imge19, showing one at a time, and hides pre or next at
 * either end of that range. PlayGame hides main and opens imge0; Escape steps back one page, or
 * quits from the first.
 */
using UnityEngine;

public class SetParts : MonoBehaviour {
	private int partid;
	public void NextPart(){
		// Keeps partid within 0 to 19; next hides on reaching 19 and pre reappears on leaving 0.
		if(partid<19){
			transform.Find("imge"+partid).gameObject.SetActive(false);
			partid++;
			transform.Find("imge"+partid).gameObject.SetActive(true);
			if(partid==19){
				transform.Find("next").gameObject.SetActive(false);
			}else if(partid==1){
				transform.Find("pre").gameObject.SetActive(true);
		}
		}
	}
	public void PrePart(){
		if(partid>0){
			transform.Find("imge"+partid).gameObject.SetActive(false);
			partid--;
			transform.Find("imge"+partid).gameObject.SetActive(true);
			if(partid==0){
				transform.Find("pre").gameObject.SetActive(false);
			}else if(partid==18){
				transform.Find("next").gameObject.SetActive(true);	
			}
		}
	}
	
	public void PlayGame(){
		transform.Find("main").gameObject.SetActive(false);
		partid=0;
		transform.Find("imge"+partid).gameObject.SetActive(true);
		transform.Find("next").gameObject.SetActive(true);

	}
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			// Escape before PlayGame also quits, since partid starts at 0.
			if(partid>0){
				PrePart();
			}else{
				Application.Quit();
			}
		}	
	}
}
