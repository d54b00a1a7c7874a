/*
 * Provides the marination step's methods, which are run from outside since there is no Update.
 * AnimControl swaps EmptyBowl for the Beater and a paused MarinatedBowl once more than two items
 * are in, and re-enables the egg, salt and pepper colliders either way. MarinationControl ends the
 * step by showing Next and MinceMeat and hiding the bowl, beater and first three items.
 */
using UnityEngine;

[System.Serializable]
public class MarinationAnimControl : MonoBehaviour
{
	public GameObject Beater;
	public GameObject MarinatedBowl;
	public GameObject EmptyBowl;
	private Animator anim;
	public GameObject MinceMeat;
	public GameObject[] MarinationItems;
	public GameObject Next;
	public GameObject egg;
	public GameObject salt;
	public GameObject pepper;

	public virtual void AnimControl()
	{
		if (AppController.itemsDone > 2)
		{
			MarinatedBowl.SetActive(false);
			Beater.SetActive(true);
			EmptyBowl.SetActive(false);
			MarinatedBowl.SetActive(true);
			anim = (Animator)MarinatedBowl.GetComponent(typeof(Animator));
			anim.speed = 0f;
		}
		pepper.collider2D.enabled = true;
		salt.collider2D.enabled = true;
		egg.collider2D.enabled = true;
	}

	public virtual void soundplay()
	{
		if (AppController.isSound)
		{
			audio.Play();
		}
	}

	public virtual void MarinationControl()
	{
		Beater.SetActive(false);
		MarinatedBowl.SetActive(false);
		Next.SetActive(true);
		EmptyBowl.SetActive(false);
		MinceMeat.SetActive(true);
		MarinationItems[0].SetActive(false);
		MarinationItems[1].SetActive(false);
		MarinationItems[2].SetActive(false);
	}

	public virtual void deActivate()
	{
		for (int i = 0; i < 3; i++)
		{
			MarinationItems[i].collider.enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
