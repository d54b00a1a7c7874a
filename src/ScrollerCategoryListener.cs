/*
 * Activates the accessory scroller at the received index without hiding any others, and also shows
 * Next when index is 0.
 */
using UnityEngine;

public class ScrollerCategoryListener : MonoBehaviour {

	public GameObject[] accessoryScrollerList;
	public GameObject Next;

    void Start () {
		
	}
	
	void Update () {
		
	}

	public void IndexRecieved(int index){
		if(index == 0)
		{
			Next.SetActive(true);
		}
		if (AppController.isSound){
			
		}
		// Entries activated by earlier calls stay active.
		accessoryScrollerList[index].SetActive(true);

	}
}
