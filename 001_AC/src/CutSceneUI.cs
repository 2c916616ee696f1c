/*
 * Hides its GameObject when the running cutscene completes, subscribing in Start.
 */
using UnityEngine;

public class CutSceneUI : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		CutSceneManager.instance.OnCutSceneComplete += OnCutSceneComplete;
	}
	
	void OnCutSceneComplete()
	{
		gameObject.SetActive(false);
	}
}
