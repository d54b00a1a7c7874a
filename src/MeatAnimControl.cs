/*
 * Holds public steps for the meat scene that nothing in this code calls directly. They complete
 * the marinated bowl, switch to the chicken marination view, show the next button, play this
 * object's sound and re-enable item colliders. The animators are set to speed 0 so they wait to be
 * started.
 */
using UnityEngine;

public class MeatAnimControl : MonoBehaviour
{
	
	public GameObject Beater;
	public GameObject MarinatedBowl;
	private Animator anim;
	public GameObject MeatAndBowl;
	public GameObject ChickenMarination;
	private Animator ChickenMarinationAnim;
	public GameObject btnNext;
	public GameObject MeatAndBowlAnim;
	public GameObject[] MarinationItems;
	public GameObject egg;
	public GameObject salt;
	public GameObject pepper;
	public GameObject floor;
	public GameObject butter;
	public GameObject milk;
	public void AnimControl()
	{
		
		
		// Same six-item check as the butter drop in IngredientDrag. The ingredient colliders below
		// are re-enabled whether or not the count has reached six.
		if(AppController.MeatitemsDone == 6)
						{
							
							MarinatedBowl.SetActive(true);
							anim = (Animator)MarinatedBowl.GetComponent(typeof(Animator));
							anim.speed = 0;
							
						}
						
						pepper.collider2D.enabled = true;
						salt.collider2D.enabled = true;
						egg.collider2D.enabled = true;
						floor.collider2D.enabled = true;
						butter.collider2D.enabled = true;
						milk.collider2D.enabled = true;
						
		
		
	}		
			
	public void MarinationControl()
	{
		
		MeatAndBowl.SetActive(true);
		ChickenMarination.SetActive(true);
		MarinatedBowl.SetActive(false);
		Beater.SetActive(false);
		ChickenMarinationAnim = (Animator)ChickenMarination.GetComponent(typeof(Animator));
		ChickenMarinationAnim.speed = 0;
		
	}
	
	public void showNextbtn()
	{
		Beater.SetActive(false);
		btnNext.SetActive(true);
	}

	public void soundplay()
	{
		if(AppController.isSound)
			
		     audio.Play();
	}
	
	public void deActivate()
	{
		// Affects only the first three MarinationItems and their 3D colliders.
		for(int i =0;i<3;i++)
		{
		     MarinationItems[i].collider.enabled = true;
		}
	}
	
	
	
}
