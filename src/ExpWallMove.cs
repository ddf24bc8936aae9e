/*
 * Scrolls a row of wall transforms endlessly along one axis: each frame every wall is translated
 * by speed times frame time, and any wall whose local coordinate on that axis passes changePox is
 * moved behind the rearmost wall. Start checks the two parallel lists and binds one of the three
 * move methods to the movefunc delegate, which Update then calls each frame. Each move method has
 * a matching rear-position method that picks the recycled wall's new spot.
 */
using System.Collections.Generic;
using UnityEngine;

public class ExpWallMove : MonoBehaviour {

    public delegate void MoveFunction();
    /// <summary>
    /// Read only in Start, so changing it later has no effect because movefunc is already bound.
    /// </summary>
    public MOVE_DIR moveDir;

    public enum MOVE_DIR
    {
        Move_X,
        Move_Y,
        Move_Z
    }

    public List<Transform> wallList = new List<Transform>();    // 台子列表
    /// <summary>
    /// Parallel to wallList: entry i is the width of wall i, used as the gap when another wall is
    /// placed behind it.
    /// </summary>
    public List<float> wallWidthList = new List<float>();       // temp 宽度列表
    public float speed = 50f;   // 移动速度
    /// <summary>
    /// Compared with the wall's local coordinate on the move axis; a wall is recycled once it
    /// strictly exceeds this value.
    /// </summary>
    public int changePox = 700; // 改变位置 临界点

    int count;
    Transform tempTsf;
    MoveFunction movefunc;

    public class WallVO
    {
        public Transform tsf;
        public float width;
    }

    /// <summary>
    /// If either check fails, movefunc stays null and Update never moves anything.
    /// </summary>
    void Start () {
        if(wallWidthList.Count != wallList.Count)
        {
            Debug.LogError("台子数量 与 宽度 不等, 请检查");
            return;
        }
        count = wallWidthList.Count;
        if(count <= 1)
        {
            Debug.LogError("台子数量错误, 请检查");
            return;
        }
        if(moveDir == MOVE_DIR.Move_Y)
        {
            movefunc = MoveY;
        }
        else if (moveDir == MOVE_DIR.Move_Z)
        {
            movefunc = MoveZ;
        }
        else
            movefunc = MoveX;
	}
	
	void Update () {
        if (movefunc != null)
        {
            movefunc();
        }
	}

    // 移动X方向
    void MoveX()
    {       
        for (int i = 0; i < count; i++)
        {
            tempTsf = wallList[i];
            tempTsf.Translate(Vector3.right * Time.deltaTime * speed);
            if(tempTsf.localPosition.x > changePox)
            {
                tempTsf.localPosition = CalcLastPosX();
            }
        }
    }
    /// <summary>
    /// Finds the wall with the smallest local x that is at most 0 and returns a point one of its
    /// widths further back, with y and z set to 0; for example, a rearmost wall at -300 with width
    /// 200 gives (-500, 0, 0). If no wall is at or below 0, the result is the origin.
    /// </summary>
    Vector3 CalcLastPosX()
    {
        float rearX = 0f;
        float rearWidth = 0f;
        Transform itemTsf;
        for(int i = 0; i < count; i++)
        {
            itemTsf = wallList[i];
            if(itemTsf.localPosition.x <= rearX)
            {
                rearX = itemTsf.localPosition.x;
                rearWidth = wallWidthList[i];
            }
        }
        return new Vector3(rearX - rearWidth, 0, 0);
    }

    // 移动Y方向
    void MoveY()
    {
        for (int i = 0; i < count; i++)
        {
            tempTsf = wallList[i];
            tempTsf.Translate(Vector3.up * Time.deltaTime * speed);
            if (tempTsf.localPosition.y > changePox)
            {
                tempTsf.localPosition = CalcLastPosY();
            }
        }
    }
    Vector3 CalcLastPosY()
    {
        float rearY = 0f;
        float rearWidth = 0f;
        Transform itemTsf;
        for (int i = 0; i < count; i++)
        {
            itemTsf = wallList[i];
            if (itemTsf.localPosition.y <= rearY)
            {
                rearY = itemTsf.localPosition.y;
                rearWidth = wallWidthList[i];
            }
        }
        return new Vector3(0, rearY - rearWidth, 0);
    }

    // 移动Z方向
    void MoveZ()
    {
        for (int i = 0; i < count; i++)
        {
            tempTsf = wallList[i];
            tempTsf.Translate(Vector3.forward * Time.deltaTime * speed);
            if (tempTsf.localPosition.z > changePox)
            {
                tempTsf.localPosition = CalcLastPosZ();
            }
        }
    }
    Vector3 CalcLastPosZ()
    {
        float rearZ = 0f;
        float rearWidth = 0f;
        Transform itemTsf;
        for (int i = 0; i < count; i++)
        {
            itemTsf = wallList[i];
            if (itemTsf.localPosition.z <= rearZ)
            {
                rearZ = itemTsf.localPosition.z;
                rearWidth = wallWidthList[i];
            }
        }
        return new Vector3(0, 0, rearZ - rearWidth);
    }
}
