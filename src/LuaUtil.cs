/*
 * Static helpers that let callers read and write Unity transform, RectTransform, screen and
 * ground-height data as separate floats instead of Vector3 or Quaternion values. Getters return
 * their values through out parameters and fill them with zeros when a null or destroyed object is
 * passed in. Setters do nothing in that case. Setters that change one or two axes read the current
 * vector, replace only the chosen parts and assign the whole vector back. The screen-projection
 * and ground-height helpers share static scratch fields, which each call overwrites, so those
 * fields hold nothing lasting between calls.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Has only static members, so an instance carries no state and every method can be called without
/// one.
/// </summary>
public class LuaUtil
{
    /// <summary>
    /// Scratch vector used only by WorldToScreenPointByPos, so that projection needs no new local
    /// Vector3; each call overwrites it.
    /// </summary>
    static Vector3 tempPos = Vector3.zero;
    /// <summary>
    /// Ray origin shared by GetSceneHeight and CheckPoint; each of them sets it before casting, so
    /// any earlier value is never read.
    /// </summary>
    static Vector3 outPos = Vector3.zero;
    /// <summary>
    /// Receives the downward raycast hit in GetSceneHeight and CheckPoint; it keeps the last hit
    /// until the next such call.
    /// </summary>
    static RaycastHit rayHit;
    /// <summary>
    /// Receives the NavMesh sample in the height helpers; it is read only after SamplePosition
    /// reports success.
    /// </summary>
    static NavMeshHit navHit;

    public LuaUtil()
	{
	}

    #region Object

    /// <summary>
    /// Reads the world-space position. A null or destroyed object yields (0, 0, 0), which a caller
    /// cannot tell apart from an object standing exactly at the world origin.
    /// </summary>
    public static void GetObjPos(GameObject go, out float x, out float y, out float z)
    {
        // Unity's overloaded equality makes this test true for destroyed objects as well as for
        // null references.
        if (go == null)
        {
            // Out parameters must all be assigned before returning, so the early exit fills each
            // one with zero.
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        // The three components are read one after another; nothing moves the object in between, so
        // they describe one point.
        x = go.transform.position.x;
        y = go.transform.position.y;
        z = go.transform.position.z;
    }

    /// <summary>
    /// Sets the world position; Unity derives localPosition from it through the parent, so under an
    /// unrotated, unscaled parent at (5, 0, 0), setting (5, 0, 0) gives a local position of (0, 0,
    /// 0).
    /// </summary>
    public static void SetObjPos(GameObject go, float x, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(x, y, z);
    }

    /// <summary>
    /// position returns a copy, so a single field cannot be assigned in place; the vector is
    /// rebuilt from the current y and z with the new x, then assigned back.
    /// </summary>
    public static void SetObjPosX(GameObject go, float x)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(x, go.transform.position.y, go.transform.position.z);
    }

    /// <summary>
    /// Same rebuild-and-assign pattern, keeping the current world x and z.
    /// </summary>
    public static void SetObjPosY(GameObject go, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(go.transform.position.x, y, go.transform.position.z);
    }

    /// <summary>
    /// Keeps the current world x and y and replaces z.
    /// </summary>
    public static void SetObjPosZ(GameObject go, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(go.transform.position.x, go.transform.position.y, z);
    }

    /// <summary>
    /// Replaces x and y together and keeps the current world z, which takes one read of the
    /// transform instead of two separate calls.
    /// </summary>
    public static void SetObjPosXY(GameObject go, float x, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(x, y, go.transform.position.z);
    }

    /// <summary>
    /// Replaces x and z, keeping world y, which suits moving across a ground plane without changing
    /// height.
    /// </summary>
    public static void SetObjPosXZ(GameObject go, float x, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(x, go.transform.position.y, z);
    }

    /// <summary>
    /// Keeps the current world x and replaces y and z.
    /// </summary>
    public static void SetObjPosYZ(GameObject go, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.position = new Vector3(go.transform.position.x, y, z);
    }

    /// <summary>
    /// Same as GetObjPos but relative to the parent; for an object with no parent, local and world
    /// positions are equal.
    /// </summary>
    public static void GetObjLocalPos(GameObject go, out float x, out float y, out float z)
    {
        if (go == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = go.transform.localPosition.x;
        y = go.transform.localPosition.y;
        z = go.transform.localPosition.z;
    }

    /// <summary>
    /// Sets the position relative to the parent; the parent itself is not moved.
    /// </summary>
    public static void SetObjLocalPos(GameObject go, float x, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(x, y, z);
    }

    /// <summary>
    /// Same rebuild-and-assign pattern as SetObjPosX, applied to localPosition.
    /// </summary>
    public static void SetObjLocalPosX(GameObject go, float x)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(x, go.transform.localPosition.y, go.transform.localPosition.z);
    }

    public static void SetObjLocalPosY(GameObject go, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(go.transform.localPosition.x, y, go.transform.localPosition.z);
    }

    public static void SetObjLocalPosZ(GameObject go, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(go.transform.localPosition.x, go.transform.localPosition.y, z);
    }


    /// <summary>
    /// Replaces local x and y and keeps the current local z.
    /// </summary>
    public static void SetObjLocalPosXY(GameObject go, float x, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(x, y, go.transform.localPosition.z);
    }

    /// <summary>
    /// Replaces local x and z and keeps the current local y.
    /// </summary>
    public static void SetObjLocalPosXZ(GameObject go, float x, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(x, go.transform.localPosition.y, z);
    }

    /// <summary>
    /// Keeps the current local x and replaces local y and z.
    /// </summary>
    public static void SetObjLocalPosYZ(GameObject go, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localPosition = new Vector3(go.transform.localPosition.x, y, z);
    }
    #endregion


    #region Transform(Position)
    /// <summary>
    /// Transform counterpart of GetObjPos, for callers that already hold the component; null gives
    /// zeros.
    /// </summary>
    public static void GetTsfPos(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.position.x;
        y = tsf.position.y;
        z = tsf.position.z;
    }

    /// <summary>
    /// Copies tsf2's world position onto tsf. If either argument is null, tsf stays where it is.
    /// Only position is copied, not rotation or scale.
    /// </summary>
    public static void SetTsfPosByTsf(Transform tsf, Transform tsf2)
    {
        if (tsf == null ||tsf2 == null)
        {
            return;
        }

        tsf.position = tsf2.position;
    }

    /// <summary>
    /// World-space setter for a Transform; a null argument is ignored.
    /// </summary>
    public static void SetTsfPos(Transform tsf, float x, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(x, y, z);
    }

    /// <summary>
    /// Rebuilds the world position from the current y and z with the new x, because position cannot
    /// be edited one field at a time.
    /// </summary>
    public static void SetTsfPosX(Transform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(x, tsf.position.y, tsf.position.z);
    }

    public static void SetTsfPosY(Transform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(tsf.position.x, y, tsf.position.z);
    }

    public static void SetTsfPosZ(Transform tsf, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(tsf.position.x, tsf.position.y, z);
    }

    /// <summary>
    /// Replaces world x and y and keeps z.
    /// </summary>
    public static void SetTsfPosXY(Transform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(x, y, tsf.position.z);
    }

    /// <summary>
    /// Replaces world x and z and keeps the current height y.
    /// </summary>
    public static void SetTsfPosXZ(Transform tsf, float x, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(x, tsf.position.y, z);
    }

    public static void SetTsfPosYZ(Transform tsf, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.position = new Vector3(tsf.position.x, y, z);
    }
    #endregion


    #region Transform(LocalPosition)
    /// <summary>
    /// Local-space read for a Transform; null gives zeros, as with the other getters.
    /// </summary>
    public static void GetTsfLocalPos(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.localPosition.x;
        y = tsf.localPosition.y;
        z = tsf.localPosition.z;
    }

    /// <summary>
    /// Sets the position relative to the parent; with no parent, this is the same as setting the
    /// world position.
    /// </summary>
    public static void SetTsfLocalPos(Transform tsf, float x, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(x, y, z);
    }

    /// <summary>
    /// Rebuilds localPosition from the current y and z with the new x.
    /// </summary>
    public static void SetTsfLocalPosX(Transform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(x, tsf.localPosition.y, tsf.localPosition.z);
    }

    public static void SetTsfLocalPosY(Transform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(tsf.localPosition.x, y, tsf.localPosition.z);
    }

    public static void SetTsfLocalPosZ(Transform tsf, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(tsf.localPosition.x, tsf.localPosition.y, z);
    }

    /// <summary>
    /// Replaces local x and y and keeps local z.
    /// </summary>
    public static void SetTsfLocalPosXY(Transform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(x, y, tsf.localPosition.z);
    }

    public static void SetTsfLocalPosXZ(Transform tsf, float x, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(x, tsf.localPosition.y, z);
    }

    public static void SetTsfLocalPosYZ(Transform tsf, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localPosition = new Vector3(tsf.localPosition.x, y, z);
    }
    #endregion


    #region Anchor Pos
    /// <summary>
    /// Reads anchoredPosition, the pivot's offset from the anchor reference point inside the parent
    /// rect. It is not a world or screen position.
    /// </summary>
    public static void GetAnchorPos(RectTransform tsf, out float x, out float y)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            return;
        }

        x = tsf.anchoredPosition.x;
        y = tsf.anchoredPosition.y;
    }

    /// <summary>
    /// Example: with anchors and pivot at the parent's centre, (0, 0) centres the element and (0,
    /// 50) places it 50 units above centre.
    /// </summary>
    public static void SetAnchorPos(RectTransform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.anchoredPosition = new Vector2(x, y);
    }

    /// <summary>
    /// Keeps the current anchored y and replaces x.
    /// </summary>
    public static void SetAnchorPosX(RectTransform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.anchoredPosition = new Vector2(x, tsf.anchoredPosition.y);
    }

    /// <summary>
    /// Keeps the current anchored x and replaces y.
    /// </summary>
    public static void SetAnchorPosY(RectTransform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.anchoredPosition = new Vector2(tsf.anchoredPosition.x, y);
    }
    #endregion


    #region size rect和sizedelta不一样，两者都两可能是对sizedelta产生影响
    /// <summary>
    /// Returns rect.width and rect.height, the size as laid out. With stretched anchors this
    /// differs from sizeDelta: anchors spanning a parent 400 wide, with a sizeDelta.x of -20, give
    /// a rect width of 380.
    /// </summary>
    public static void GetSize(RectTransform tsf, out float w, out float h)
    {
        if (tsf == null)
        {
            w = 0;
            h = 0;
            return;
        }
        w = tsf.rect.width;
        h = tsf.rect.height;
    }

    /// <summary>
    /// Returns sizeDelta, the size minus the span between the anchors. It equals the laid-out size
    /// only when the anchors meet at a single point.
    /// </summary>
    public static void GetSizeDelta(RectTransform tsf, out float width, out float height)
    {
        if (tsf == null)
        {
            width = 0;
            height = 0;
            return;
        }
        width = tsf.sizeDelta.x;
        height = tsf.sizeDelta.y;
    }

    /// <summary>
    /// Writes sizeDelta, so with stretched anchors the given width is added to the anchor span
    /// instead of becoming the final width: a span of 400 with width -20 lays out at 380.
    /// </summary>
    public static void SetSizeDelta(RectTransform tsf, float width, float height)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.sizeDelta = new Vector2(width, height);
    }

    /// <summary>
    /// Changes only the first sizeDelta component and keeps the current second one.
    /// </summary>
    public static void SetSizeDeltaWidth(RectTransform tsf, float width)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.sizeDelta = new Vector2(width, tsf.sizeDelta.y);
    }

    /// <summary>
    /// Changes only the second sizeDelta component and keeps the current first one.
    /// </summary>
    public static void SetSizeDeltaHeight(RectTransform tsf, float height)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.sizeDelta = new Vector2(tsf.sizeDelta.x, height);
    }
    #endregion


    #region Object(EulerAngles)
    /// <summary>
    /// Reads world euler angles in degrees. Unity derives them from the stored rotation, so each
    /// comes back between 0 and 360: a rotation set with x = -30 reads back as 330.
    /// </summary>
    public static void GetObjEulerAngles(GameObject go, out float x, out float y, out float z)
    {
        if (go == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = go.transform.eulerAngles.x;
        y = go.transform.eulerAngles.y;
        z = go.transform.eulerAngles.z;
    }

    /// <summary>
    /// Sets the world rotation from degrees; Unity applies them as a turn about z, then x, then y.
    /// </summary>
    public static void SetObjEulerAngles(GameObject go, float x, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(x, y, z);
    }

    /// <summary>
    /// The kept y and z are decomposed again from the stored rotation. After x = 100 they may read
    /// back as an equivalent (80, 180, 180), so a later x of 10 with y and z both 180 gives the
    /// same orientation as x = 170.
    /// </summary>
    public static void SetObjEulerAnglesX(GameObject go, float x)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(x, go.transform.eulerAngles.y, go.transform.eulerAngles.z);
    }

    /// <summary>
    /// Keeps the read-back x and z and replaces y; turning about the vertical axis this way keeps
    /// pitch and roll.
    /// </summary>
    public static void SetObjEulerAnglesY(GameObject go, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(go.transform.eulerAngles.x, y, go.transform.eulerAngles.z);
    }

    /// <summary>
    /// Keeps the read-back x and y and replaces z.
    /// </summary>
    public static void SetObjEulerAnglesZ(GameObject go, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(go.transform.eulerAngles.x, go.transform.eulerAngles.y, z);
    }

    /// <summary>
    /// Replaces x and y and keeps the decomposed z.
    /// </summary>
    public static void SetObjEulerAnglesXY(GameObject go, float x, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(x, y, go.transform.eulerAngles.z);
    }

    public static void SetObjEulerAnglesXZ(GameObject go, float x, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(x, go.transform.eulerAngles.y, z);
    }

    public static void SetObjEulerAnglesYZ(GameObject go, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.eulerAngles = new Vector3(go.transform.eulerAngles.x, y, z);
    }

    /// <summary>
    /// Parent-relative counterpart of GetObjEulerAngles, with the same 0-to-360 read-back range.
    /// </summary>
    public static void GetObjLocalEulerAngles(GameObject go, out float x, out float y, out float z)
    {
        if (go == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = go.transform.localEulerAngles.x;
        y = go.transform.localEulerAngles.y;
        z = go.transform.localEulerAngles.z;
    }

    /// <summary>
    /// Sets rotation relative to the parent in degrees, using the same z, x, y order as the world
    /// setter.
    /// </summary>
    public static void SetObjLocalEulerAngles(GameObject go, float x, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(x, y, z);
    }

    /// <summary>
    /// Rebuilds localEulerAngles from the read-back y and z with the new x.
    /// </summary>
    public static void SetObjLocalEulerAnglesX(GameObject go, float x)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(x, go.transform.localEulerAngles.y, go.transform.localEulerAngles.z);
    }

    public static void SetObjLocalEulerAnglesY(GameObject go, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(go.transform.localEulerAngles.x, y, go.transform.localEulerAngles.z);
    }

    public static void SetObjLocalEulerAnglesZ(GameObject go, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(go.transform.localEulerAngles.x, go.transform.localEulerAngles.y, z);
    }

    /// <summary>
    /// Replaces local x and y and keeps the decomposed local z.
    /// </summary>
    public static void SetObjLocalEulerAnglesXY(GameObject go, float x, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(x, y, go.transform.localEulerAngles.z);
    }

    public static void SetObjLocalEulerAnglesXZ(GameObject go, float x, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(x, go.transform.localEulerAngles.y, z);
    }

    public static void SetObjLocalEulerAnglesYZ(GameObject go, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localEulerAngles = new Vector3(go.transform.localEulerAngles.x, y, z);
    }

    #endregion


    #region Transform(EulerAngles)
    /// <summary>
    /// Transform version of GetObjEulerAngles; the values are world degrees between 0 and 360.
    /// </summary>
    public static void GetTsfEulerAngles(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.eulerAngles.x;
        y = tsf.eulerAngles.y;
        z = tsf.eulerAngles.z;
    }

    /// <summary>
    /// Does not copy tsf2's orientation. Rotate adds tsf2's world euler angles as a further turn in
    /// tsf's own local space, so calling it twice turns tsf twice. SetTsfRotationByTsf copies a
    /// rotation instead.
    /// </summary>
    public static void SetTsfRotate(Transform tsf, Transform tsf2)
    {
        if (tsf == null || tsf2 == null)
        {
            return;
        }
        tsf.Rotate(tsf2.eulerAngles);
    }

    /// <summary>
    /// Sets a Transform's world rotation in degrees.
    /// </summary>
    public static void SetTsfEulerAngles(Transform tsf, float x, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(x, y, z);
    }

    /// <summary>
    /// These overloads share their names with the GameObject setters above; the argument type
    /// decides which one runs. This one edits a Transform's world euler x.
    /// </summary>
    public static void SetObjEulerAnglesX(Transform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(x, tsf.eulerAngles.y, tsf.eulerAngles.z);
    }

    /// <summary>
    /// Replaces world euler y and keeps the read-back x and z.
    /// </summary>
    public static void SetObjEulerAnglesY(Transform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(tsf.eulerAngles.x, y, tsf.eulerAngles.z);
    }

    public static void SetObjEulerAnglesZ(Transform tsf, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(tsf.eulerAngles.x, tsf.eulerAngles.y, z);
    }

    /// <summary>
    /// Replaces world euler x and y and keeps z.
    /// </summary>
    public static void SetObjEulerAnglesXY(Transform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(x, y, tsf.eulerAngles.z);
    }

    public static void SetObjEulerAnglesXZ(Transform tsf, float x, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(x, tsf.eulerAngles.y, z);
    }

    public static void SetObjEulerAnglesYZ(Transform tsf, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.eulerAngles = new Vector3(tsf.eulerAngles.x, y, z);
    }

    /// <summary>
    /// Parent-relative euler read for a Transform; values fall between 0 and 360.
    /// </summary>
    public static void GetTsfLocalEulerAngles(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.localEulerAngles.x;
        y = tsf.localEulerAngles.y;
        z = tsf.localEulerAngles.z;
    }

    /// <summary>
    /// Sets the local rotation of a Transform in degrees.
    /// </summary>
    public static void SetTsfLocalEulerAngles(Transform tsf, float x, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(x, y, z);
    }

    /// <summary>
    /// Rebuilds local euler angles from the read-back y and z with the new x.
    /// </summary>
    public static void SetTsfLocalEulerAnglesX(Transform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(x, tsf.localEulerAngles.y, tsf.localEulerAngles.z);
    }

    public static void SetTsfLocalEulerAnglesY(Transform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(tsf.localEulerAngles.x, y, tsf.localEulerAngles.z);
    }

    public static void SetTsfLocalEulerAnglesZ(Transform tsf, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(tsf.localEulerAngles.x, tsf.localEulerAngles.y, z);
    }

    /// <summary>
    /// Replaces local x and y and keeps the decomposed local z.
    /// </summary>
    public static void SetTsfLocalEulerAnglesXY(Transform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(x, y, tsf.localEulerAngles.z);
    }

    public static void SetTsfLocalEulerAnglesXZ(Transform tsf, float x, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(x, tsf.localEulerAngles.y, z);
    }

    public static void SetTsfLocalEulerAnglesYZ(Transform tsf, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localEulerAngles = new Vector3(tsf.localEulerAngles.x, y, z);
    }
    #endregion

    #region Object(Rotation)
    /// <summary>
    /// Reads rotation.eulerAngles, which gives the same values as transform.eulerAngles. This group
    /// differs from the EulerAngles group only in writing through Quaternion.Euler.
    /// </summary>
    public static void GetObjRotationEuler(GameObject go, out float x, out float y, out float z)
    {
        if (go == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = go.transform.rotation.eulerAngles.x;
        y = go.transform.rotation.eulerAngles.y;
        z = go.transform.rotation.eulerAngles.z;
    }

    /// <summary>
    /// Quaternion.Euler turns about z, then x, then y, which is the same order the eulerAngles
    /// setter uses, so both groups reach the same orientation from the same degrees.
    /// </summary>
    public static void SetObjRotationEuler(GameObject go, float x, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(x, y, z);
    }

    /// <summary>
    /// Single-axis pattern as before; the kept angles are decomposed from the quaternion and may
    /// differ in form from the ones last written.
    /// </summary>
    public static void SetObjRotationEulerX(GameObject go, float x)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(x, go.transform.rotation.eulerAngles.y, go.transform.rotation.eulerAngles.z);
    }

    public static void SetObjRotationEulerY(GameObject go, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(go.transform.rotation.eulerAngles.x, y, go.transform.rotation.eulerAngles.z);
    }

    public static void SetObjRotationEulerZ(GameObject go, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(go.transform.rotation.eulerAngles.x, go.transform.rotation.eulerAngles.y, z);
    }

    public static void SetObjRotationEulerXY(GameObject go, float x, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(x, y, go.transform.rotation.eulerAngles.z);
    }

    public static void SetObjRotationEulerXZ(GameObject go, float x, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(x, go.transform.rotation.eulerAngles.y, z);
    }

    public static void SetObjRotationEulerYZ(GameObject go, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.rotation = Quaternion.Euler(go.transform.rotation.eulerAngles.x, y, z);
    }

    /// <summary>
    /// Local-rotation read decomposed to degrees between 0 and 360.
    /// </summary>
    public static void GetObjLocalRotationEuler(GameObject go, out float x, out float y, out float z)
    {
        if (go == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = go.transform.localRotation.eulerAngles.x;
        y = go.transform.localRotation.eulerAngles.y;
        z = go.transform.localRotation.eulerAngles.z;
    }

    /// <summary>
    /// Builds the local rotation from degrees with Quaternion.Euler.
    /// </summary>
    public static void SetObjLocalRotationEuler(GameObject go, float x, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(x, y, z);
    }

    /// <summary>
    /// Keeps the decomposed local y and z and replaces x.
    /// </summary>
    public static void SetObjLocalRotationEulerX(GameObject go, float x)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(x, go.transform.localRotation.eulerAngles.y, go.transform.localRotation.eulerAngles.z);
    }

    public static void SetObjLocalRotationEulerY(GameObject go, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(go.transform.localRotation.eulerAngles.x, y, go.transform.localRotation.eulerAngles.z);
    }

    public static void SetObjLocalRotationEulerZ(GameObject go, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(go.transform.localRotation.eulerAngles.x, go.transform.localRotation.eulerAngles.y, z);
    }

    public static void SetObjLocalRotationEulerXY(GameObject go, float x, float y)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(x, y, go.transform.localRotation.eulerAngles.z);
    }

    public static void SetObjLocalRotationEulerXZ(GameObject go, float x, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(x, go.transform.localRotation.eulerAngles.y, z);
    }

    public static void SetObjLocalRotationEulerYZ(GameObject go, float y, float z)
    {
        if (go == null)
        {
            return;
        }
        go.transform.localRotation = Quaternion.Euler(go.transform.localRotation.eulerAngles.x, y, z);
    }
    #endregion


    #region Transform(Rotation)
    /// <summary>
    /// Transform version of GetObjRotationEuler.
    /// </summary>
    public static void GetTsfRotationEuler(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.rotation.eulerAngles.x;
        y = tsf.rotation.eulerAngles.y;
        z = tsf.rotation.eulerAngles.z;
    }

    /// <summary>
    /// Builds the world rotation from degrees with Quaternion.Euler.
    /// </summary>
    public static void SetTsfRotationEuler(Transform tsf, float x, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(x, y, z);
    }

    /// <summary>
    /// Replaces x; the kept y and z come from decomposing the current quaternion.
    /// </summary>
    public static void SetTsfRotationEulerX(Transform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(x, tsf.rotation.eulerAngles.y, tsf.rotation.eulerAngles.z);
    }

    public static void SetTsfRotationEulerY(Transform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(tsf.rotation.eulerAngles.x, y, tsf.rotation.eulerAngles.z);
    }

    public static void SetTsfRotationEulerZ(Transform tsf, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(tsf.rotation.eulerAngles.x, tsf.rotation.eulerAngles.y, z);
    }

    public static void SetTsfRotationEulerXY(Transform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(x, y, tsf.rotation.eulerAngles.z);
    }

    public static void SetTsfRotationEulerXZ(Transform tsf, float x, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(x, tsf.rotation.eulerAngles.y, z);
    }

    public static void SetTsfRotationEulerYZ(Transform tsf, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.rotation = Quaternion.Euler(tsf.rotation.eulerAngles.x, y, z);
    }


    /// <summary>
    /// Copies tsf2's world orientation exactly, as a quaternion, so no euler decomposition or
    /// re-ordering is involved.
    /// </summary>
    public static void SetTsfRotationByTsf(Transform tsf, Transform tsf2)
    {
        if (tsf == null || tsf2 == null)
        {
            return;
        }

        tsf.rotation = tsf2.rotation;
    }


    /// <summary>
    /// Parent-relative rotation of a Transform, decomposed to degrees.
    /// </summary>
    public static void GetTsfLocalRotationEuler(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.localRotation.eulerAngles.x;
        y = tsf.localRotation.eulerAngles.y;
        z = tsf.localRotation.eulerAngles.z;
    }

    /// <summary>
    /// Sets the local rotation from degrees via Quaternion.Euler.
    /// </summary>
    public static void SetTsfLocalRotationEuler(Transform tsf, float x, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(x, y, z);
    }

    /// <summary>
    /// Keeps the decomposed local y and z and replaces x.
    /// </summary>
    public static void SetTsfLocalRotationEulerX(Transform tsf, float x)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(x, tsf.localRotation.eulerAngles.y, tsf.localRotation.eulerAngles.z);
    }

    public static void SetTsfLocalRotationEulerY(Transform tsf, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(tsf.localRotation.eulerAngles.x, y, tsf.localRotation.eulerAngles.z);
    }

    public static void SetTsfLocalRotationEulerZ(Transform tsf, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(tsf.localRotation.eulerAngles.x, tsf.localRotation.eulerAngles.y, z);
    }

    public static void SetTsfLocalRotationEulerXY(Transform tsf, float x, float y)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(x, y, tsf.localRotation.eulerAngles.z);
    }

    public static void SetTsfLocalRotationEulerXZ(Transform tsf, float x, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(x, tsf.localRotation.eulerAngles.y, z);
    }

    public static void SetTsfLocalRotationEulerYZ(Transform tsf, float y, float z)
    {
        if (tsf == null)
        {
            return;
        }
        tsf.localRotation = Quaternion.Euler(tsf.localRotation.eulerAngles.x, y, z);
    }

    /// <summary>
    /// Copies the rotation relative to the parent. The two world orientations match only if both
    /// parents have the same world rotation.
    /// </summary>
    public static void SetTsfLocalRotationByTsf(Transform tsf, Transform tsf2)
    {
        if (tsf == null || tsf2 == null)
        {
            return;
        }
        tsf.localRotation = tsf2.localRotation;
    }
    #endregion


    #region Screen
    /// <summary>
    /// Projects tsf's world position through a Camera found on go. Results are pixels from the
    /// bottom-left of the screen, and z is the distance in world units in front of the camera; a
    /// negative z means the point is behind it.
    /// </summary>
    public static void WorldToScreenPointByTransform(GameObject go, Transform tsf, out float x, out float y, out float z)
    {
        if (go == null || tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        // If go has no Camera this check is true, and zeros are returned just as for null input,
        // so a zero result cannot show which case happened.
        Camera cam = go.GetComponent<Camera>();
        if (cam == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        // x and y can fall outside the screen's pixel range when the point is off-screen; the
        // result is not clamped.
        Vector3 vec3 = cam.WorldToScreenPoint(tsf.position);
        x = vec3.x;
        y = vec3.y;
        z = vec3.z;
    }

    /// <summary>
    /// Same as WorldToScreenPointByTransform, but the target is given as a GameObject and its
    /// transform is projected.
    /// </summary>
    public static void WorldToScreenPointByGameObject(GameObject go, GameObject target, out float x, out float y, out float z)
    {
        if (go == null || target == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        Camera cam = go.GetComponent<Camera>();
        if (cam == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        Vector3 vec3 = cam.WorldToScreenPoint(target.transform.position);
        x = vec3.x;
        y = vec3.y;
        z = vec3.z;
    }

    /// <summary>
    /// Takes the Camera directly, so no GetComponent lookup is needed.
    /// </summary>
    public static void WorldToScreenPointByCameraTransform(Camera cam, Transform tsf, out float x, out float y, out float z)
    {
        if (cam == null || tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        Vector3 vec3 = cam.WorldToScreenPoint(tsf.position);
        x = vec3.x;
        y = vec3.y;
        z = vec3.z;
    }

    /// <summary>
    /// Camera-and-GameObject form; null for either argument gives zeros.
    /// </summary>
    public static void WorldToScreenPointByCameraGameObject(Camera cam, GameObject target, out float x, out float y, out float z)
    {
        if (cam == null || target == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        Vector3 vec3 = cam.WorldToScreenPoint(target.transform.position);
        x = vec3.x;
        y = vec3.y;
        z = vec3.z;
    }

    /// <summary>
    /// Projects a raw world point. The shared tempPos is filled, replaced by the projected result
    /// and read back, so the three outputs come from a single projection.
    /// </summary>
    public static void WorldToScreenPointByPos(Camera cam, float posx, float posy, float posz, out float x, out float y, out float z)
    {
        if (cam == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        tempPos.Set(posx, posy, posz);
        tempPos = cam.WorldToScreenPoint(tempPos);
        x = tempPos.x;
        y = tempPos.y;
        z = tempPos.z;
    }
    #endregion


    #region Lossyscale 缩放系数
    /// <summary>
    /// lossyScale is the world scale built up through all parents. It can only approximate the true
    /// scale when a rotated parent is scaled differently on different axes.
    /// </summary>
    public static void GetTsfLossyScale(Transform tsf, out float x, out float y, out float z)
    {
        if (tsf == null)
        {
            x = 0;
            y = 0;
            z = 0;
            return;
        }

        x = tsf.lossyScale.x;
        y = tsf.lossyScale.y;
        z = tsf.lossyScale.z;
    }

    /// <summary>
    /// Multiplies tsf2's world scale by per-axis factors and stores the result as tsf's local
    /// scale: lossy (2, 2, 2) with factors (0.5, 1, 3) gives (1, 2, 6). Because it is written as
    /// local scale, tsf's world scale also picks up its own parents' scale.
    /// </summary>
    public static void SetTsfLocalScaleByTsfLossy(Transform tsf, Transform tsf2, float x, float y, float z)
    {
        if (tsf == null || tsf2 == null)
        {
            return;
        }

        tsf.localScale = new Vector3(tsf2.lossyScale.x * x, tsf2.lossyScale.y * y, tsf2.lossyScale.z * z);
    }

    /// <summary>
    /// Same as SetTsfLocalScaleByTsfLossy with every factor equal to 1.
    /// </summary>
    public static void SetTsfLocalScaleByLossyScale(Transform tsf, Transform tsf2)
    {
        if (tsf == null || tsf2 == null)
        {
            return;
        }

        tsf.localScale = tsf2.lossyScale;
    }

    #endregion


    #region 【射线】获取某点相对于地面或对象的高度

    /// <summary>
    /// 【射线检测】指定【x， z】获取此点的相对高度
    /// </summary>
    /// <param name="x">初始x位置</param>
    /// <param name="y">初始y位置</param>
    /// <param name="z">初始z位置</param>
    /// <param name="layerMask">参考层，（建筑， 地面）</param>
    public static float GetSceneHeight(float x, float y, float z, int layerMask)
    {
        // The ray starts at the given point and goes straight down with no length limit, so only
        // colliders in layerMask below y count. Example: from (10, 50, 5), a ground hit at 2.0
        // with NavMesh at 2.1 returns 2.1, while a roof hit with no NavMesh within 1 unit returns
        // 50.
        outPos.Set(x, y, z);
        bool isRayResult = Physics.Raycast(outPos, Vector3.down, out rayHit, Mathf.Infinity, layerMask);
        if (isRayResult)
        {
            // Any NavMesh area counts; the radius of 1 limits how far the sampled point may lie
            // from the hit point.
            bool isNavResult = NavMesh.SamplePosition(rayHit.point, out navHit, 1, NavMesh.AllAreas);
            if (isNavResult)
            {
                return navHit.position.y;
            }
        }
        // Reached both on a missed ray and on a failed NavMesh sample, so callers cannot tell
        // these apart, nor tell them from a hit whose NavMesh height is exactly y.
        return y;
    }

    /// <summary>
    /// 【射线检测】指定【x， z】获取此点的相对高度 -- 有效性检测
    /// </summary>
    public static bool CheckPoint(float x, float y, float z, int layerMask, out float outY)
    {
        // Same search as GetSceneHeight, but success is reported through the return value, so a
        // caller can tell a found height from the fallback in outY.
        outPos.Set(x, y, z);
        bool isRayResult = Physics.Raycast(outPos, Vector3.down, out rayHit, Mathf.Infinity, layerMask);
        if (isRayResult)
        {
            bool isNavResult = NavMesh.SamplePosition(rayHit.point, out navHit, 1, NavMesh.AllAreas);
            if (isNavResult)
            {
                outY = navHit.position.y;
                return true;
            }
        }
        // On failure outY still receives the input y, because out parameters must be assigned.
        outY = y;
        return false;
    }
    #endregion


    /// <summary>
    /// Returns a pointer position in screen pixels with the origin at the bottom-left, the same
    /// convention as WorldToScreenPoint.
    /// </summary>
    public static void GetCurrentTouchPos(out float outx, out float outy)
    {
        // PlatformUtil decides the source. On a Windows player or in the editor the mouse is read,
        // even when no button is pressed.
        if (PlatformUtil.IsWindowsPlayer() || PlatformUtil.IsRunInEditor())
        {
            outx = Input.mousePosition.x;
            outy = Input.mousePosition.y;
        }
        else
        {
            // Only a single touch is reported. No touch, or a gesture with several fingers, gives
            // (0, 0), the same as a touch at the screen's bottom-left corner.
            if (Input.touchCount == 1)
            {
                Touch touch = Input.GetTouch(0);
                outx = touch.position.x;
                outy = touch.position.y;
            }
            else
            {
                outx = 0;
                outy = 0;
            }
        }
    }
}
