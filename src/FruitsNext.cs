/*
 * Component with only an empty Main method, so it adds no behavior.
 */
using UnityEngine;

[System.Serializable]
public class FruitsNext : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
