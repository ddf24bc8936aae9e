using UnityEngine;

/// <summary>
/// One named set of curves for the HUD's skip (damage number) motion: movement on x and y, speed,
/// scale and alpha over the motion, and its duration.
/// </summary>
[System.Serializable]
public class SkipMotionCurveData
{
    public string typeName;
    public AnimationCurve curve_x_axial;
    public AnimationCurve curve_y_axial;
    public AnimationCurve curve_speed;
    public AnimationCurve curve_scale;
    public AnimationCurve curve_alpha;
    public int duration;
}
