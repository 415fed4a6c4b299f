/*
 * Declares the fonts, colours, margins, sizes, corner counts and flags that a theme supplies,
 * grouped into regions by control kind. Most members are get-only, so an implementation just
 * exposes fixed values. The general text, hyperlink, numeric up-down and progress bar members also
 * have setters, so a caller can change those on a theme instance after it is built. Adding any
 * member here forces every implementing class to add it too.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C2WinUI.Renderer
{
    public interface ITheme
    {
        #region Constants
        /// <summary>
        /// This is a single int, unlike TextMargin, which is a Padding with separate left, top,
        /// right and bottom values.
        /// </summary>
        int FocusRectangleMargin { get; }
        Padding TextMargin { get; }
        #endregion

        #region General
        /// <summary>
        /// These three have setters, unlike the constants above. TextStringFormatFlags is a
        /// StringFormatFlags bit field, so several flags can be combined with bitwise OR.
        /// </summary>
        Color TextColor { get; set; }
        Font TextFont { get; set; }
        StringFormatFlags TextStringFormatFlags { get; set; }
        #endregion

        #region Button
        /// <summary>
        /// The corner value is a plain int; ProgressBarCorners uses the same type for its own
        /// corners.
        /// </summary>
        int ButtonCorners { get; }
        Font ButtonFont { get; }
        Color ButtonTextColor { get; }
        Color ButtonArrowColor { get; }
        Color ButtonDisableTextColor { get; }

        /// <summary>
        /// Each of the four states (normal, hot, pressed, disable) has the same four members: a
        /// background, a gradient start and end, and a border colour. A new state needs all four,
        /// here and in every implementation.
        /// </summary>
        Color ButtonNormalStateBackground { get; }
        Color ButtonNormalStateGradientStart { get; }
        Color ButtonNormalStateGradientEnd { get; }
        Color ButtonNormalStateBorder { get; }

        Color ButtonHotStateBackground { get; }
        Color ButtonHotStateGradientStart { get; }
        Color ButtonHotStateGradientEnd { get; }
        Color ButtonHotStateBorder { get; }

        Color ButtonPressedStateBackground { get; }
        Color ButtonPressedStateGradientStart { get; }
        Color ButtonPressedStateGradientEnd { get; }
        Color ButtonPressedStateBorder { get; }

        Color ButtonDisableStateBackground { get; }
        Color ButtonDisableStateGradientStart { get; }
        Color ButtonDisableStateGradientEnd { get; }
        Color ButtonDisableStateBorder { get; }
        #endregion

        #region Toolbar Button
        /// <summary>
        /// Toolbar buttons get their own text colour and font, separate from ButtonTextColor and
        /// ButtonFont.
        /// </summary>
        Color ToolbarButtonTextColor { get; }
        Font ToolbarButtonFont { get; }
        #endregion

        #region CheckBox
        /// <summary>
        /// The glyph has a fill, a border and a hot-state start/end colour pair, apart from the
        /// font colour.
        /// </summary>
        Font CheckBoxFont { get; }
        Color CheckBoxFontColor { get; }
        Color CheckBoxGlyphColor { get; }
        Color CheckBoxGlyphBorderColor { get; }
        Color CheckBoxGlyphHotBackgroundStartColor { get; }
        Color CheckBoxGlyphHotBackgroundEndColor { get; }
        #endregion

        #region RadioButton
        /// <summary>
        /// Glyph colours are split by state (disabled, selected, hot, normal), and some states have
        /// both a border and a fill colour.
        /// </summary>
        Color RadioButtonDisabledGlyphColor { get; }
        Color RadioButtonSelectedGlyphBorderColor { get; }
        Color RadioButtonSelectedGlyphBackgroundColor { get; }
        Color RadioButtonHotGlyphBorderColor { get; }
        Color RadioButtonNormalGlyphBorderColor { get; }
        Color RadioButtonNormalGlyphColor { get; }
        Color RadioButtonHotGlyphColor { get; }
        #endregion

        #region Panel
        /// <summary>
        /// Two border colours, outside and inside, come with a Padding for the workspace, so each
        /// side's inset can differ.
        /// </summary>
        Color PanelBackgroundColor { get; }
        Color PanelBorderColorOutside { get; }
        Color PanelBorderColorInside { get; }
        Padding PanelWorkspacePadding { get; }
        #endregion

        #region ComboBox
        /// <summary>
        /// These boolean members are named after the same border and background parts that have
        /// colour members below.
        /// </summary>
        bool Combo_Border { get; }
        bool Combo_Background { get; }
        bool Combo_ButtonNormalBorder { get; }
        bool Combo_ButtonNormalBackground { get; }
        bool Combo_ButtonHotBorder { get; }
        bool Combo_ButtonHotBackground { get; }
        bool Combo_ButtonPressedBorder { get; }
        bool Combo_ButtonPressedBackground { get; }
        bool Combo_ButtonDisabledBorder { get; }
        bool Combo_ButtonDisabledBackground { get; }
        /// <summary>
        /// The numbered colours come in pairs ending in 1 and 2, but the order of 1 and 2 differs
        /// between pairs; declaration order has no effect on an interface.
        /// </summary>
        Color Combo_BackgroundColor2 { get; }
        Color Combo_BackgroundColor1 { get; }
        Color Combo_BackgroundBorderColor { get; }
        Color Combo_BackgroundDisabledColor1 { get; }
        Color Combo_BackgroundDisabledBorderColor { get; }
        Color Combo_ButtonPressedBackgroundColor1 { get; }
        Color Combo_ButtonPressedBackgroundColor2 { get; }
        Color Combo_ButtonPressedBorderColor { get; }
        Color Combo_ButtonHotBackgroundColor2 { get; }
        Color Combo_ButtonHotBackgroundColor1 { get; }
        Color Combo_ButtonHotBorderColor { get; }
        Color Combo_ButtonNormalBackgroundColor2 { get; }
        Color Combo_ButtonNormalBackgroundColor1 { get; }
        Color Combo_ButtonNormalBorderColor { get; }
        Color Combo_ButtonDisabledBackgroundColor1 { get; }
        Color Combo_ButtonDisabledBackgroundColor2 { get; }
        Color Combo_ButtonDisabledBorderColor { get; }
        /// <summary>
        /// The arrow has a separate disabled colour, as do the background and button.
        /// </summary>
        Color Combo_ArrowDisabled { get; }
        Color Combo_Arrow { get; }
        Color Combo_ItemHotBackgroundColor2 { get; }
        Color Combo_ItemHotBackgroundColor1 { get; }
        Color Combo_ItemHotBorderColor { get; }
        Color Combo_ItemSelectedBackgroundColor2 { get; }
        Color Combo_ItemSelectedBackgroundColor1 { get; }
        Color Combo_ItemSelectedBorderColor { get; }
        Color Combo_ItemNormalBackgroundColor1 { get; }
        Color Combo_ItemNormalBackgroundColor2 { get; }
        Color Combo_ItemNormalBorderColor { get; }
        #endregion

        #region Splitter
        /// <summary>
        /// The splitter has a single colour, with no state variants.
        /// </summary>
        Color SplitterColor { get; }
        #endregion

        #region TabControl
        /// <summary>
        /// Unlike the colour-only regions, the tab control also takes a Size for items, an Image
        /// for the background and Padding margins for items and that image.
        /// </summary>
        Font TabControlTextFont { get; }
        Color TabControlHoverStateTextColor { get; }
        Padding TabControlItemMargin { get; }
        int TabControlCornerRadius { get; }
        Color TabControlUnselectedStartTabColor { get; }
        Color TabControlUnselectedEndTabColor { get; }
        Color TabControlHoverStartTabColor { get; }
        Color TabControlHoverEndTabColor { get; }
        Color TabControlSelectedTabBackground { get; }
        Size TabControlItemSize { get; }
        Image TabControlBackgroundImage { get; }
        Padding TabControlBackgroundImageMargin { get; }
        #endregion

        #region ContextMenu
        /// <summary>
        /// The icon bar has two colours, named west and east, next to the hot-item, separator,
        /// background and border colours.
        /// </summary>
        Color ContextMenu_HotItemBackGroundColor { get; }
        Color ContextMenu_HotItemBorderColor { get; }
        Color ContextMenu_SeparatorColor { get; }
        Color ContextMenu_IconBarWestColor { get; }
        Color ContextMenu_IconBarEastColor { get; }
        Color ContextMenu_BackgroundColor { get; }
        Color ContextMenu_Border { get; }
        #endregion

        #region ToolTip
        /// <summary>
        /// The background has two colours, named north and south. Text and title each get a colour,
        /// a Font and a Padding margin.
        /// </summary>
        Color ToolTip_BackGroundColorNorth { get; }
        Color ToolTip_BackGroundColorSouth { get; }
        Color ToolTip_BorderColor { get; }
        Color ToolTip_TextColor { get; }
        Font ToolTip_TextFont { get; }
        Padding ToolTip_TextMargin { get; }
        Color ToolTip_TitleColor { get; }
        Font ToolTip_TitleFont { get; }
        Padding ToolTip_TitleMargin { get; }
        #endregion

        #region Labels
        /// <summary>
        /// The label background has a start and an end colour, alongside a text margin, font and
        /// colour.
        /// </summary>
        Color LabelBackgroundColorStart { get; }
        Color LabelBackgroundColorEnd { get; }
        Padding LabelTextMargin { get; }
        Font LabelTextFont { get; }
        Color LabelTextColor { get; }
        #endregion

        #region TextBox
        /// <summary>
        /// Text boxes take only a border colour from the theme.
        /// </summary>
        Color TextBoxBorderColor { get; }
        #endregion

        #region List View
        /// <summary>
        /// IsDrawItemLine is a boolean next to the item-line colour and its left and right int
        /// margins. Selected and hover items each have a gradient start/end pair, and selected
        /// items also have two frame colours.
        /// </summary>
        Font ListBoxItemFont { get; }
        Color ListBoxBackgroundColor { get; }
        Color ListBoxItemLineColor { get; }
        Color ListBoxFrameColor { get; }
        Color ListBoxTextColor { get; }
        Color ListBoxSelectedItemBrighterFrameColor { get; }
        Color ListBoxSelectedItemDarkerFrameColor { get; }
        Color ListBoxSelectedItemGradientStartColor { get; }
        Color ListBoxSelectedItemGradientEndColor { get; }
        Color ListBoxSelectedTextColor { get; }
        Padding ListBoxSelectedItemMargin { get; }
        Color ListBoxInactiveTextColor { get; }
        Color ListBoxInactiveSelectedTextColor { get; }
        int ListBoxItemLineMarginLeft { get; }
        int ListBoxItemLineMarginRight { get; }
        Padding ListBoxItemTextMargin { get; }
        Color ListBoxHoverItemGradientStartColor { get; }
        Color ListBoxHoverItemGradientEndColor { get; }
        bool IsDrawItemLine { get; }
        #endregion

        #region Dialog
        /// <summary>
        /// The dialog border widths are Padding values rather than ints, so the inside and outside
        /// borders can differ per side.
        /// </summary>
        Color Dialog_TitleBarBackgroundColor { get; }
        Font Dialog_TitleBarTextFont { get; }
        Padding Dialog_TitleBarTextMargin { get; }
        Color Dialog_TitleBarTextColor { get; }
        Color Dialog_TitleBarBottomLineColor { get; }
        Color Dialog_PanelBackgroundColor { get; }
        Color Dialog_PanelBorderOutsideColor { get; }
        Color Dialog_PanelBorderInsideColor { get; }
        Padding Dialog_PanelBorderInsideWidth { get; }
        Padding Dialog_PanelBorderOutsideWidth { get; }
        Padding Dialog_PanelPadding { get; }
        Color Dialog_BackgroundColor { get; }
        #endregion

        #region Hyperlink
        /// <summary>
        /// Like the general text members, all hyperlink members are settable; there is one colour
        /// each for active, disabled, normal and visited links.
        /// </summary>
        Color Hyperlink_ActiveLinkColor { get; set; }
        Color Hyperlink_DisabledLinkColor { get; set; }
        Color Hyperlink_LinkColor { get; set; }
        Color Hyperlink_VisitedLinkColor { get; set; }
        Font Hyperlink_TextFont { get; set; }
        #endregion

        #region NumericUpDown
        /// <summary>
        /// These are settable too, with one background per button state, matching the four button
        /// states above.
        /// </summary>
        Color NumericUpDownArrow { get; set; }
        Color NumericUpDownBorder { get; set; }
        Color NumericUpDownButtonNormalStateBackground { get; set; }
        Color NumericUpDownButtonHotStateBackground { get; set; }
        Color NumericUpDownButtonPressedStateBackground { get; set; }
        Color NumericUpDownButtonDisableStateBackground { get; set; }
        #endregion

        #region Progress Bar
        /// <summary>
        /// Settable as well; the fill and the track each have a gradient start/end pair, plus an
        /// int corner value and a border colour.
        /// </summary>
        Color ProgressBarProgressGradientStart { get; set; }
        Color ProgressBarProgressGradientEnd { get; set; }
        Color ProgressBarBackgroundGradientStart { get; set; }
        Color ProgressBarBackgroundGradientEnd { get; set; }
        int ProgressBarCorners { get; set; }
        Color ProgressBarBorder { get; set; }
        #endregion
    }
}
