/*
 * Shapes raw stick input: it can map circular stick travel onto a square, strip a deadzone and
 * rescale the rest to full range, or apply a sign-keeping power curve. The axial variants apply
 * the one-axis versions to each component.
 */
using UnityEngine;

public static class InputAdjustments
{
    public static Vector2 ProjectCircularToSquare(Vector2 originalValue)
    {
        originalValue = Vector2.ClampMagnitude(originalValue, 1);

        Vector2 tMappedValue;
        float tAbsValueAxisSum = Mathf.Abs(originalValue.x) + Mathf.Abs(originalValue.y);
        // Lerp clamps t to 0..1. An axis sum of 1 or less gives scale 1, so (1,0) is unchanged.
        // The unit diagonal (0.707,0.707) gives a sum of √2, scale 0.707 and result (1,1).
        float tScalingMagnitude = Mathf.Lerp(1, Mathf.Sqrt(2) / 2, (1 - tAbsValueAxisSum) / (1 - Mathf.Sqrt(2)));
        tMappedValue = originalValue / tScalingMagnitude;
        tMappedValue = new Vector2(Mathf.Clamp(tMappedValue.x, -1, 1), Mathf.Clamp(tMappedValue.y, -1, 1));

        return tMappedValue;
    }

    public static Vector2 RadialDeadzone(Vector2 aValue, float aDeadzoneSize)
    {
        return Mathf.Clamp01(aValue.magnitude - aDeadzoneSize) / (1 - aDeadzoneSize) * aValue.normalized;
    }

    public static float Deadzone(float aValue, float aDeadzoneSize)
    {
        // E.g. value -0.6 with deadzone 0.2: (0.6-0.2)/0.8 = 0.5, signed to -0.5.
        return Mathf.Clamp01(Mathf.Abs(aValue) - aDeadzoneSize) / (1 - aDeadzoneSize) * Mathf.Sign(aValue);
    }

    public static Vector2 AxialDeadzone(Vector2 aValue, Vector2 aDeadzoneSize)
    {
        return new Vector2(Deadzone(aValue.x, aDeadzoneSize.x), Deadzone(aValue.y, aDeadzoneSize.y));
    }

    public static float Curve(float aValue, float aCurvePower)
    {
        return Mathf.Pow(Mathf.Abs(aValue), aCurvePower) * Mathf.Sign(aValue);
    }

    public static Vector2 AxialCurve(Vector2 aValue, Vector2 aCurvePower)
    {
        return new Vector2(Curve(aValue.x, aCurvePower.x), Curve(aValue.y, aCurvePower.y));
    }

    public static Vector2 RadialCurve(Vector2 aValue, float aCurvePower)
    {
        return Mathf.Pow(aValue.magnitude, aCurvePower) * aValue.normalized;
    }
}
