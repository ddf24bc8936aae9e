/*
 * Spins its transform, or each transform in groups, by rotateXYZ times speed degrees per unscaled
 * second in the chosen space. Because the time is unscaled, it keeps turning while Time.timeScale
 * is 0.
 */
using UnityEngine;

public class TaroRotate : MonoBehaviour
{
    public float speed = 50f;
    public Space space;
    public Vector3 rotateXYZ;

    public bool useGroup;
    public Transform[] groups;
    public float[] groupFactors;

    // Use this for initialization
    void Start()
    {
        if (!useGroup) return;
        // A missing or empty factor array is filled with 1, so every group turns at the base rate.
        // A non-empty array shorter than groups throws in Update.
        if (groupFactors == null || groupFactors.Length < 1)
        {
            groupFactors = new float[groups.Length];
            for (int i = 0; i < groups.Length; i++)
            {
                groupFactors[i] = 1f;
            }
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (!useGroup)
            transform.Rotate(rotateXYZ * Time.unscaledDeltaTime * speed, space);
        else
        {
            for (int i = 0; i < groups.Length; i++)
            {
                groups[i].Rotate(rotateXYZ * Time.unscaledDeltaTime * speed * groupFactors[i], space);
            }
        }
    }
}
