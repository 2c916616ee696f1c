/*
 * Switches a UISprite's sprite name to match a language, using language and sprite-name pairs set
 * on the component. It applies the UIManager's current language whenever the object is enabled,
 * and ChangeLanguage can also be called directly. A language without an entry falls back to
 * English; with neither, the sprite is unchanged.
 */
using UnityEngine;


public class LocalizeSprite : MonoBehaviour {
   [System.Serializable]
   public class LocalizeSpriteInfo
   {
       public Constants.Language language;
       public string SpriteName = string.Empty;
   }

   public LocalizeSpriteInfo[] localizeInfos;

   UISprite m_Sprite = null;


   void Awake()
   {
       Init();
   }

   void OnEnable()
   {
       ChangeLanguage(MonoSingleton<UIManager>.Instance.Language);
   }

   bool Init()
   {
       m_Sprite = GetComponent<UISprite>();
       if (m_Sprite == null)
           return false;

       return true;
   }

   /// <summary>
   /// Returns the first entry for the language. The scan returns null at the first null entry, so
   /// entries placed after a null slot are never found.
   /// </summary>
   LocalizeSpriteInfo GetInfo(Constants.Language language)
   {
       if (localizeInfos == null || localizeInfos.Length == 0)
           return null;

       for (int i = 0; i < localizeInfos.Length; i++)
       {
           if (localizeInfos[i] == null)
               return null;

           if(localizeInfos[i].language == language)
           {
               return localizeInfos[i];
           }
       }
       return null;
   }

   public void ChangeLanguage(Constants.Language language)
   {
       // Init is retried when no sprite was cached, so this works even if called before Awake.
       // Without a UISprite on the object, it does nothing.
       if (m_Sprite == null && !Init())
           return;

       LocalizeSpriteInfo info = GetInfo(language);
       if(info == null)
       {
           // English is not looked up a second time when it was the requested language.
           if (language != Constants.Language.English)
               info = GetInfo(Constants.Language.English);

           if (info == null)
               return;
       }

       m_Sprite.spriteName = info.SpriteName;
   }
}
