/*
 * Shows floating combat numbers for damage, misses and heals from a pool of DamageUI widgets. Each
 * Show method takes a widget from the pool, converts the world position to UI space through
 * UIManager, and passes it the value to display. Every widget gets HideDamageUI as its callback
 * when it is created, so a widget returns itself to the pool when it finishes.
 */
using UnityEngine;
using static Constants;

public class DamageWindow : BaseWindow
{
	private ObjectPool<DamageUI> m_plDamageUI;

	public DamageWindow()
	{
	}

	protected override void Init()
	{
		base.Init();
		// The pool holds 80 widgets and builds them through CreateDamageUI; the index it passes
		// only makes the object names distinct.
		m_plDamageUI = new ObjectPool<DamageUI>(80, CreateDamageUI);
	}

	private DamageUI CreateDamageUI(int index)
	{
		GameObject go = MonoSingleton<ResourceManager>.Instance.InstantiateResource("UI/DamageUI") as GameObject;
		go.name = string.Format("DamageUI({0})", index);
		DamageUI damageUI = go.GetComponent<DamageUI>();
		// The widget is parented under this window and given HideDamageUI, which is the only path
		// back into the pool.
		damageUI.Init(base.transform, HideDamageUI);
		return damageUI;
	}

	public void HideDamageUI(DamageUI damageUI)
	{
		m_plDamageUI.Despawn(damageUI);
	}

	public void ShowDamage(Vector3 vPos, int iDamage, bool bCritical, ActorMainType attackerType)
	{
		// Spawn may return null; each Show method then skips the popup and does not throw.
		DamageUI damageUI = m_plDamageUI.Spawn();
		if (!(damageUI == null))
		{
			Vector3 pos = MonoSingleton<UIManager>.Instance.WorldToUI(vPos);
			damageUI.ShowDamage(pos, iDamage, bCritical, attackerType);
		}
	}

	public void ShowMiss(Vector3 vPos, ActorMainType attackerType)
	{
		DamageUI damageUI = m_plDamageUI.Spawn();
		if (!(damageUI == null))
		{
			Vector3 pos = MonoSingleton<UIManager>.Instance.WorldToUI(vPos);
			damageUI.ShowMiss(pos, attackerType);
		}
	}

	public void ShowHeal(Vector3 pos, int heal, ActorMainType actorType)
	{
		DamageUI damageUI = m_plDamageUI.Spawn();
		if (!(damageUI == null))
		{
			Vector3 uiPos = MonoSingleton<UIManager>.Instance.WorldToUI(pos);
			damageUI.ShowHeal(uiPos, heal, actorType);
		}
	}
}
