// Stand-in for Odin Inspector (Sirenix.OdinInspector): the inspector attributes the game puts on its
// fields and classes, with the constructors and named properties it uses. They are inert.
using System;

namespace Sirenix.OdinInspector
{
    /// <summary>
    /// Every constructor here ignores its arguments, and no attribute stores a value. In Odin
    /// Inspector these carry group names, conditions and limits that the editor reads, so nothing
    /// here groups, hides, disables or clamps a field.
    /// </summary>
    public class RequiredAttribute : Attribute
    {
    }

    public class BoxGroupAttribute : Attribute
    {
        public BoxGroupAttribute(string group)
        {
        }
    }

    public class HorizontalGroupAttribute : Attribute
    {
        public HorizontalGroupAttribute(string group)
        {
        }
    }

    public class TitleGroupAttribute : Attribute
    {
        public TitleGroupAttribute(string groupName)
        {
        }
    }

    public class TabGroupAttribute : Attribute
    {
        public TabGroupAttribute(string group, string tab, bool useFixedHeight, int order)
        {
        }
    }

    public class InlineEditorAttribute : Attribute
    {
    }

    public class InlinePropertyAttribute : Attribute
    {
    }

    public class HideLabelAttribute : Attribute
    {
    }

    public class EnumToggleButtonsAttribute : Attribute
    {
    }

    public class PreviewFieldAttribute : Attribute
    {
    }

    public class ListDrawerSettingsAttribute : Attribute
    {
        public bool DraggableItems { get; set; }
        public bool Expanded { get; set; }
    }

    public class TableListAttribute : Attribute
    {
        public bool AlwaysExpanded { get; set; }
    }

    public class AssetListAttribute : Attribute
    {
        public string Path { get; set; }
    }

    public class ShowIfAttribute : Attribute
    {
        public ShowIfAttribute(string condition, object optionalValue)
        {
        }
    }

    public class DisableIfAttribute : Attribute
    {
        public DisableIfAttribute(string condition)
        {
        }
    }

    public class PropertySpaceAttribute : Attribute
    {
        public PropertySpaceAttribute(float spaceBefore, float spaceAfter)
        {
        }
    }

    public class MinValueAttribute : Attribute
    {
        public MinValueAttribute(double minValue)
        {
        }
    }
}
