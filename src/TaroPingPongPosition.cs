/*
 * Swings its transform, or each transform in groups, between a starting position and that position
 * plus swingAxis. Start records both endpoints, in local or world space according to worldSpace.
 * With randomStart it also places each object at a random point and gives it a random phase
 * offset. FixedUpdate then sets positions from lerpCurve, read along a triangle wave of time.
 * Start records endpoints only for the useGroup and worldSpace settings in force at that moment,
 * so FixedUpdate relies on both staying unchanged afterwards.
 */
using UnityEngine;

public class TaroPingPongPosition : MonoBehaviour
{
    public AnimationCurve lerpCurve;

    public bool randomStart;
    private Vector3 startPos, endPos;
    private Vector3[] startPs, endPs;
    public bool worldSpace;

    public bool useGroup;
    public Transform[] groups;
    /// <summary>
    /// When randomStart and useGroup are both on, this needs at least as many entries as groups.
    /// </summary>
    public int[] seeds;
    /// <summary>
    /// Per-group phase offsets, whole numbers from 0 to 99.
    /// </summary>
    private int[] randtimes;
    public float swingSpeed = 1f;
    public Vector3 swingAxis = Vector3.up;
    /// <summary>
    /// Holds only the latest curve value. In group mode it is overwritten for each group in turn.
    /// </summary>
    private float lerp;
    private int randTime;

    // Use this for initialization
    private void Start()
    {
        if (!worldSpace)
        {
            if (!useGroup)
            {
                startPos = transform.localPosition;
                // swingAxis gives both direction and distance: (0, 2, 0) swings 2 units up.
                endPos = transform.localPosition + swingAxis;
            }
            else
            {
                startPs = new Vector3[groups.Length];
                endPs = new Vector3[groups.Length];
                randtimes = new int[groups.Length];
                for (int i = 0; i < groups.Length; i++)
                {
                    startPs[i] = groups[i].localPosition;
                    endPs[i] = groups[i].localPosition + swingAxis;
                }
            }
        }
        else
        {
            if (!useGroup)
            {
                startPos = transform.position;
                endPos = transform.position + swingAxis;
            }
            else
            {
                startPs = new Vector3[groups.Length];
                endPs = new Vector3[groups.Length];
                randtimes = new int[groups.Length];
                for (int i = 0; i < groups.Length; i++)
                {
                    startPs[i] = groups[i].position;
                    endPs[i] = groups[i].position + swingAxis;
                }
            }
        }

        if (randomStart)
        {
            if (useGroup)
            {
                for (int i = 0; i < groups.Length; i++)
                {
                    // Reseeding Unity's global generator makes each group's offset and start point
                    // repeat for the same seed. It also resets the sequence seen by any later
                    // Random calls.
                    Random.InitState(seeds[i]);
                    // PingPong with length 1 repeats every 2, so an even offset keeps the swing in
                    // step with time and an odd one mirrors it. For example, offset 3 turns 0.2
                    // into 0.8.
                    randtimes[i] = Random.Range(0, 100);
                    if (!worldSpace)
                    {
                        groups[i].localPosition = Vector3.Lerp(startPs[i], endPs[i], Random.Range(0f, 1f));
                    }
                    else
                    {
                        groups[i].position = Vector3.Lerp(startPs[i], endPs[i], Random.Range(0f, 1f));
                    }
                }
            }
            else
            {
                // No seed is set here, so the offset can differ from run to run.
                randTime = Random.Range(0, 100);
                if (!worldSpace)
                    transform.localPosition = Vector3.Lerp(startPos, endPos, Random.Range(0f, 1f));
                else transform.position = Vector3.Lerp(startPos, endPos, Random.Range(0f, 1f));
            }
        }
    }

    private void FixedUpdate()
    {
        if (!useGroup)
        {
            // swingSpeed scales the rate. With 2, the curve is read over 0 to 1 twice as often.
            lerp = lerpCurve.Evaluate(Mathf.PingPong(Time.time * swingSpeed + randTime, 1f));
            if (!worldSpace)
                transform.localPosition = Vector3.Lerp(startPos, endPos, lerp);
            else transform.position = Vector3.Lerp(startPos, endPos, lerp);
        }
        else
        {
            for (int i = 0; i < groups.Length; i++)
            {
                // Every group shares swingSpeed and the curve and differs only by its offset.
                lerp = lerpCurve.Evaluate(Mathf.PingPong(Time.time * swingSpeed + randtimes[i], 1f));
                if (!worldSpace)
                    groups[i].localPosition = Vector3.Lerp(startPs[i], endPs[i], lerp);
                else groups[i].position = Vector3.Lerp(startPs[i], endPs[i], lerp);
            }
        }
    }
}
