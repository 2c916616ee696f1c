/*
 * Generic base that gives each subclass its own static instance. The instance exists only after
 * CreateInstance builds a GameObject named for the type, adds T, calls Init and keeps the object
 * across scene loads.
 */
using UnityEngine;

public class MonoSingleton<T> : MonoBehaviour where T : MonoSingleton<T> {

	// MemberVariable ------------

	static T m_Instance = null;

	// Methods -------------------

	static MonoSingleton( ) {
	}

	public static T Instance {
		get {
			return m_Instance;
		}
	}

	public static void CreateInstance( ) {
		// Unity's bool test is also false for a destroyed object.
		if( m_Instance ) {
			return;
		}

		GameObject goInstance = new GameObject(typeof(T).ToString());

		m_Instance = goInstance.AddComponent<T>(); 
		m_Instance.Init( );

		DontDestroyOnLoad(goInstance);
	}

	public static void DestroyInstance( ) {
		if( m_Instance == null ) {
			return;
		}

		Destroy(m_Instance.gameObject);

		m_Instance = null;
	}

	public virtual void Init( ) {
		if( GameManager.Instance != null ) {
			transform.parent = GameManager.Instance.ManagerRoot;
		}
	}

}
