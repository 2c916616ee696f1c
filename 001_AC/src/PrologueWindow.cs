/*
 * Registers itself with UIManager. Start waits frame by frame until the UIManager singleton
 * exists, assigns this window as its PrologueWindow and then closes it. Open and Close also switch
 * the Root and BackGround children found in Init on and off.
 */
using UnityEngine;
using System.Collections;

public class PrologueWindow : BaseWindow {
	private GameObject m_RootObj;
	private GameObject m_BackgroundObj;

	protected override void Init() {
		base.Init();


		m_RootObj = this.transform.Find("Root").gameObject;
		m_BackgroundObj = this.transform.Find("BackGround").gameObject;
	}

	IEnumerator Start() {

		if( MonoSingleton<UIManager>.Instance == null )
		{
			while ( MonoSingleton<UIManager>.Instance == null ) {
				yield return null;
			}
		}

		MonoSingleton<UIManager>.Instance.PrologueWindow = this;
		Close();
	}

	public override void Open() {
		base.Open();

		m_RootObj.SetActive(true);
		m_BackgroundObj.SetActive(true);
	}

	public override void Close() {
		base.Close();

		m_RootObj.SetActive(false);
		m_BackgroundObj.SetActive(false);
	}
}
