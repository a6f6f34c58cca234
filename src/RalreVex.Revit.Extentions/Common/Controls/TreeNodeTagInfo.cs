/*
 * Pairs Revit element ids for a category, an optional family and a type with a preview bitmap.
 * Both constructors set category, type and image, and only the four-argument one sets the family;
 * every value stays settable afterwards.
 */
using System.Drawing;
using Autodesk.Revit.DB;

namespace RalreVex.Revit.Extentions.Common.Controls;

/// <summary>
/// Хранит информацию о категории, семействе и типе.
/// Позволяет связать данные о реальном типе Revit и картинку для tv
/// </summary>
public class TreeNodeTagInfo
{
    private ElementId _categoryId;
    private Bitmap _previewImage;
    /// <summary>
    /// Set separately from PreviewImage; nothing here links it to whether the bitmap is null.
    /// </summary>
    public bool NoImage { get; set; } = false;

    private ElementId _typeId;

    private ElementId _familyId;

    /// <summary>
    /// Leaves _familyId null, so FamilyId returns null until it is assigned.
    /// </summary>
    public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }

    public ElementId TypeId
    {
        get { return _typeId; }
        set { _typeId = value; }
    }

    public ElementId FamilyId
    {
        get { return _familyId; }
        set { _familyId = value; }
    }

    /// <summary>
    /// Returns the same Bitmap instance it was given; this class neither copies nor disposes it.
    /// </summary>
    public Bitmap PreviewImage
    {
        get { return _previewImage; }
        set { _previewImage = value; }
    }

    public ElementId CategoryId
    {
        get { return _categoryId; }
        set { _categoryId = value; }
    }
}
