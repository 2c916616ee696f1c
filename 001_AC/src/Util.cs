/*
 * Static helpers for a Unity game: an in-place shuffle of an int list, scene name parsing, a digit
 * check, date string parsing, a layer setter for a whole object hierarchy and a coroutine that
 * waits in real time. The methods share no state and can be called in any order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Util
{
    public static void Shuffle(List<int> list)
    {
        var count = list.Count;
        for (int i = 0; i < count; i++)
        {
            int value = list[i];
            // Unity's int Random.Range excludes its upper bound, so index falls in [i, count) and
            // position i may swap with itself; each position is fixed once the loop passes it.
            int index = UnityEngine.Random.Range(i, count);
            list[i] = list[index];
            list[index] = value;
        }
    }

    public static String GetThemefromSceneName(String sceneName)
    {
        if (String.IsNullOrEmpty(sceneName) == true)
        {
            return null;
        }

        // Returns the text before the first underscore, e.g. "Forest_01" gives "Forest"; with no
        // underscore IndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
        return sceneName.Substring(0, sceneName.IndexOf("_"));
    }

    public static bool IsNumeric(String value)
    {
        // An empty string has no characters to reject, so it returns true.
        var length = value.Length;
        for (int i = 0; i < length; ++i)
        {
            if (Char.IsNumber(value[i]) == false)
            {
                return false;
            }
        }
        return true;
    }

    public static void SetLayerOnAll(GameObject obj, String layer)
    {
        if (String.IsNullOrEmpty(layer) == true)
        {
            return;
        }

        SetLayerOnAll(obj, LayerMask.NameToLayer(layer));
    }

    public static void SetLayerOnAll(GameObject obj, int layer)
    {
        if (obj == null)
        {
            return;
        }

        Transform[] allTransforms = obj.GetComponentsInChildren<Transform>(true);
        if (allTransforms == null || allTransforms.Length <= 0)
        {
            return;
        }

        int allTransformsCount = allTransforms.Length;
        for (int i = 0; i < allTransformsCount; ++i)
        {
            allTransforms[i].gameObject.layer = layer;
        }
    }

    static public IEnumerator WaitForRealSeconds(float time)
    {
        float start = Time.realtimeSinceStartup;
        // Uses unscaled real time, so the wait still ends while Time.timeScale is 0.
        while (Time.realtimeSinceStartup < start + time)
        {
            yield return null;
        }
    }

    public static bool IsCutSceneName(String sceneName)
    {
        if (String.IsNullOrEmpty(sceneName) == true)
        {
            return false;
        }

        return sceneName.Contains("_CutScene");
    }

    public static DateTime StringToDateTime(String date)
    {
        var arrDate = date.Split(new char[] { '-' });
        // Anything other than exactly three dash-separated parts, or a conversion or date-range
        // failure below, yields the current UTC time.
        if (arrDate.Length != 3)
        {
            return DateTime.UtcNow;
        }

        try
        {
            int year = Convert.ToInt32(arrDate[0]);
            int month = Convert.ToInt32(arrDate[1]);
            int day = Convert.ToInt32(arrDate[2]);

            return new DateTime(year, month, day);
        }
        catch (Exception)
        {
            return DateTime.UtcNow;
        }
    }
}
