/*
 * Serialized asset holding a list of curve data; GetCurveData scans it in order and returns the
 * first entry whose typeName equals the given name, or null when the list is null or nothing
 * matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkipMotionCurveScriptable : ScriptableObject
{
    [SerializeField] public List<SkipMotionCurveData> curveDataList;

    public void AddCurveData(SkipMotionCurveData data)
    {
        curveDataList.Add(data);
    }
        
    public SkipMotionCurveData GetCurveData(string typeName)
    {
        if (curveDataList == null)
        {
            return null;
        }

        for (int i = 0; i < curveDataList.Count; i++)
        {
            if (curveDataList [i].typeName == typeName)
            {
                return curveDataList [i];
            }
        }

        return null;
    }
}
