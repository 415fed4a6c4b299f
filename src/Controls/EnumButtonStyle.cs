/*
 * Names the two styles a button can take, Normal and DropDown.
 */
namespace C2WinUI.Controls
{
    public enum EnumButtonStyle
    {
        Normal,
        DropDown
    }
}
