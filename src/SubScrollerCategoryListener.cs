/*
 * Switches accessory scrollers: IndexRecieved hides the first Scroller object and every
 * accessoryScrollerList entry, then activates the entry at index.
 */
using UnityEngine;

public class SubScrollerCategoryListener : MonoBehaviour {

	public GameObject[] accessoryScrollerList;
	public GameObject[] Scroller;

    void Start () {
		
	}
	
	void Update () {
		
	}

	public void IndexRecieved(int index){
		if (AppController.isSound){
			
		}
		// Only Scroller[0] is hidden; an empty Scroller array throws before any list entry
		// changes.
		Scroller[0].SetActive(false);
		foreach (GameObject scroll in accessoryScrollerList)
        {
            scroll.SetActive(false);
        }
		accessoryScrollerList[index].SetActive(true);

	}
}
