/*
 * Spins this object about its vertical axis while the mouse button is held on it. Windows player
 * and editor builds read horizontal mouse movement; other platforms read a one-finger touch drag.
 * OnMouseDown and OnMouseUp set the flag that Update checks, and those events need a collider, so
 * a BoxCollider is added when missing and kept in step with the center and size properties.
 */
using UnityEngine;

public class AvatarFreeRotate : MonoBehaviour
{
	bool isMouseDown;
	/// <summary>
	/// Defaults that Start copies onto the box collider.
	/// </summary>
	Vector3 _center = new Vector3(0, 1, 0);
	Vector3 _size = new Vector3(1, 3, 0.5f);
	public Vector3 center
	{
		set
		{
			_center = value;
			var box = GetComponent<BoxCollider>();
			if (!box)
			{
				box = gameObject.AddComponent<BoxCollider>();
			}
			box.center = _center;
		}
		get
		{
			return _center;
		}
	}
	public Vector3 size
	{
		set
		{
			_size = value;
			var box = GetComponent<BoxCollider>();
			if (!box)
			{
				box = gameObject.AddComponent<BoxCollider>();
			}
			box.size = _size;
		}
		get
		{
			return _size;
		}
	}

	// Use this for initialization
	void Start()
	{
		var box = GetComponent<BoxCollider>();
		if (!box)
		{
			box = gameObject.AddComponent<BoxCollider>();
		}
		box.center = center;
		box.size = size;
	}

	// Update is called once per frame
	void Update()
	{
		if (!isMouseDown)
		{
			return;
		}
		float turnX = 0;
		if (PlatformUtil.IsWindowsPlayer() || PlatformUtil.IsRunInEditor())
		{
			turnX = Input.GetAxis("Mouse X") * 0.5f;
		}
		else
		{
			int count = Input.touchCount;
			if (count == 1)
			{
				Touch t = Input.GetTouch(0);
				if (t.phase == TouchPhase.Moved)
				{
					// Touch is scaled far lower than mouse input, because a touch delta is in
					// pixels: a 10-pixel drag gives 0.3.
					turnX = t.deltaPosition.x * 0.03f;
				}
			}
		}
		float x = transform.eulerAngles.x;
		// Turn is negated and multiplied by 20 degrees: a mouse X of 1 gives 0.5, which subtracts
		// 10 degrees from the yaw.
		float y = transform.eulerAngles.y + -turnX * 20;
		float z = transform.eulerAngles.z;
		transform.rotation = Quaternion.Euler(x, y, z);
	}

	void OnMouseDown()
	{
		isMouseDown = true;
	}

	void OnMouseUp()
	{
		isMouseDown = false;
	}
}
