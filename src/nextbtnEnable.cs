/*
 * nextBtn shows the next button and MinceMeat while hiding minceMeatAnim; OnlyNext shows just the
 * button, and the sound methods drive this object's AudioSource, playing only while
 * AppController.isSound is true.
 */
using UnityEngine;

public class nextbtnEnable : MonoBehaviour 
{
	public GameObject nextButton;
	public GameObject minceMeatAnim;
	public GameObject MinceMeat;
	
	public virtual void nextBtn()
	{
		nextButton.SetActive(true);
		minceMeatAnim.SetActive(false);
		MinceMeat.SetActive(true);
	}
	
	public virtual void OnlyNext()
	{
		nextButton.SetActive(true);
	}
	
	public virtual void PlaySound()
	{
		if(AppController.isSound == true){
			audio.Play();
		}
	}
	
	public virtual void StopSound()
	{
		audio.Stop();
	}
}
