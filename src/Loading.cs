/*
 * Splash screen: Start launches a coroutine that waits three seconds and then loads level 1.
 */
using UnityEngine;

[System.Serializable]
public class Loading : MonoBehaviour
{
	public virtual void Start()
	{
		StartCoroutine(loading());
	}

	public virtual void Update()
	{
	}

	public virtual System.Collections.IEnumerator loading()
	{
		yield return new WaitForSeconds(3f);
		Application.LoadLevel(1);
	}

	public virtual void Main()
	{
	}
}
