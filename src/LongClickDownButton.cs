/*
 * A Button subclass that adds nothing to Button; all its behavior is inherited.
 */
using UnityEngine.UI;

public class LongClickDownButton : Button
{
}
