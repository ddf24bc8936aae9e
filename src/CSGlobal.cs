/*
 * Holds two static GameObject references shared across the program, with no logic.
 */
using UnityEngine;
using LuaInterface;
using LuaFramework;

public class CSGlobal
{
    public static GameObject faceCamera;
    public static GameObject mainPlayer;
}
