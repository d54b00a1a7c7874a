/*
 * Keeps one accessory scroller visible: each IndexRecieved call hides every accessoryScrollerList
 * entry, then activates the entry at index.
 */
using UnityEngine;

public class SweetScrollerCategoryListener : MonoBehaviour {

	public GameObject[] accessoryScrollerList;

    void Start () {
		
	}
	
	void Update () {
		
	}

	public void IndexRecieved(int index){
		if (AppController.isSound){
			
		}
		foreach (GameObject scroll in accessoryScrollerList)
        {
            scroll.SetActive(false);
        }
		// An out-of-range index throws here, after all entries were already hidden.
		accessoryScrollerList[index].SetActive(true);

	}
}
