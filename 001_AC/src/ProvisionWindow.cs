/*
 * Collects agreement to two provisions, service and privacy, each switched on and off by its click
 * handler. ProvisionCheck runs after every click. Only when both are accepted does it record
 * AcceptProvision in SettingManager, notify the login window if one exists, and close. The detail
 * handlers open the Korean page when the setting language is Korean and another page otherwise.
 */
using UnityEngine;

public class ProvisionWindow : BaseWindow {

    private bool m_AcceptServiceProvision = false;
    private bool m_AcceptPrivacyProvision = false;

	#region Public
    public void ProvisionCheck()
    {
        if (m_AcceptServiceProvision && m_AcceptPrivacyProvision)
        {
            MonoSingleton<SettingManager>.Instance.AcceptProvision = true;

            if (MonoSingleton<UIManager>.Instance.LoginWindow != null)
            {
                MonoSingleton<UIManager>.Instance.LoginWindow.AcceptProvision();
            }

            Close();
        }
    }

    /// <summary>
    /// Each click flips the flag, so a second click withdraws acceptance. The window closes only
    /// when both flags are true at the same time.
    /// </summary>
    public void OnClickService()
    {
        m_AcceptServiceProvision = !m_AcceptServiceProvision;
        
        ProvisionCheck();
    }

    public void OnClickPrivacy()
    {
        m_AcceptPrivacyProvision = !m_AcceptPrivacyProvision;

        ProvisionCheck();
    }

    public void OnClickServiceDetail()
    {
        Constants.Language language = MonoSingleton<SettingManager>.Instance.Language;

		if( Constants.Language.Korean == language )
        {
			Application.OpenURL("http://studio.example/terms/m_service.html");
		}
		else
        {
			Application.OpenURL("http://policy.studio.example/policy/TermsOfService.html");
		}
	}

    public void OnClickPrivacyDetail()
    {
        Constants.Language language = MonoSingleton<SettingManager>.Instance.Language;
        
        if (Constants.Language.Korean == language)
        {
            Application.OpenURL("http://studio.example/terms/m_privacy.html");
        }
        else
        {
            Application.OpenURL("http://policy.studio.example/policy/PrivacyPolicy.html");
        }
	}
	#endregion
}
