/*
 * Declares a Button subclass that adds nothing, so it acts as Button.
 */
using UnityEngine.UI;

public class UnregularButtonWithCollider : Button
{
}
