/*
 * When a GameManager instance exists, this destroys its managers and the instance itself, then
 * loads the Login level.
 */
using UnityEngine;

public class ClearSceneManager : MonoBehaviour
{
    void Start()
    {
        if (GameManager.Instance != null)
        {
            GameManager.Instance.DestroyManagers();
            GameManager.DestroyInstance();

            Application.LoadLevel("Login");
        }
    }
}
