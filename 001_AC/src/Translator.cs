/*
 * Keeps a UILabel's text tied to a string table entry. Each time the object is enabled, the stored
 * StringID is looked up again and any saved format arguments are applied again. SetStringID
 * records the ID and its arguments. SetString writes raw text without changing StringID, so the
 * next enable replaces that text with the table string.
 */
using UnityEngine;
using static Constants;

public class Translator : MonoBehaviour
{
  public int StringID;
  
  UILabel m_Label;
  object[] m_Variables;

  void Awake()
  {
    Init();
  }

  bool Init()
  {
    m_Label = GetComponent<UILabel>();
    if (m_Label == null)
    {
      return false;
    }
    return true;
  }

  void OnEnable()
  {
    ChangeLanguage();
  }

  public void ChangeLanguage()
  {
    // Init runs again here if the label is missing, so calls that arrive before Awake still find
    // the label.
    if (m_Label == null && Init() == false)
    {
      return;
    }

    if (m_Variables == null || m_Variables.Length == 0)
    {
      m_Label.text = MonoSingleton<UIManager>.Instance.GetUIString(StringID, Language.Count);
    }
    else
    {
      m_Label.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(StringID, Language.Count), m_Variables);
    }
  }

  public void SetString(string text)
  {
    if (m_Label == null && Init() == false)
    {
      return;
    }

    m_Label.text = text;
  }

  public void SetStringID(int stringID, params object[] variables)
  {
		SetStringID((StringTableId)stringID, variables);
  }

	public void SetStringID(StringTableId stringID, params object[] variables)
  {
    if (m_Label == null && Init() == false)
    {
      return;
    }

    StringID = (int)stringID;
    if (variables == null || variables.Length == 0)
    {
      m_Label.text = MonoSingleton<UIManager>.Instance.GetUIString(stringID, Language.Count);
    }
    else
    {
      m_Variables = new object[variables.Length];
      m_Variables = variables;
      m_Label.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString(stringID, Language.Count), variables);
    }
  }
}
