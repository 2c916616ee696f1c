/*
 * Common stage record: a numeric ID plus the stage type that subclasses set.
 */
using UnityEngine;

public class BaseStageInfo
{
    public int ID;
    public Constants.StageType StageType;
}
