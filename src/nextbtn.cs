/*
 * nextBtn shows NextBtn and Floor and hides Animations and RollingPin in one call.
 */
using UnityEngine;

public class nextbtn : MonoBehaviour 
{
	public GameObject RollingPin;
	public GameObject Animations;
	public GameObject Floor;
	public GameObject NextBtn;
	private Animator anim;
	
	public virtual void nextBtn()
	{
		NextBtn.SetActive(true);
		Animations.SetActive(false);
		Floor.SetActive(true);
		RollingPin.SetActive(false);
	}
}
