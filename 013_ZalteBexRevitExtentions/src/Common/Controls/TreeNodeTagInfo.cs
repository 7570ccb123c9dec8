/*
 * Groups a Revit category id, type id, optional family id and a preview bitmap into one mutable
 * object. Each value sits behind a plain get/set property with no checks, so any of them can be
 * replaced or set to null after construction.
 */
using Autodesk.Revit.DB;

using System.Drawing;

namespace ZalteBex.Revit.Extentions.Common.Controls;

public class TreeNodeTagInfo
{
    #region Field
    private ElementId _categoryId;

    private Bitmap _previewImage;

    private ElementId _typeId;

    private ElementId _familyId;
    #endregion

    #region Constructor
    /// <summary>
    /// This constructor leaves the family id null, since ElementId is a reference type.
    /// </summary>
    public TreeNodeTagInfo(
                            ElementId catId,
                            ElementId typeId,
                            Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _previewImage = image;
    }

    /// <summary>
    /// Takes the family id second, between category and type.
    /// </summary>
    public TreeNodeTagInfo(
                            ElementId catId,
                            ElementId famId,
                            ElementId typeId,
                            Bitmap image)
    {
        _categoryId = catId;
        _typeId = typeId;
        _familyId = famId;
        _previewImage = image;
    }
    #endregion

    #region Property
    public ElementId TypeId
    {
        get => _typeId;

        set => _typeId = value;
    }

    public ElementId FamilyId
    {
        get => _familyId;

        set => _familyId = value;
    }

    public Bitmap PreviewImage
    {
        get => _previewImage;

        set => _previewImage = value;
    }

    public ElementId CategoryId
    {
        get => _categoryId;

        set => _categoryId = value;
    }

    /// <summary>
    /// Neither constructor sets this flag, so it starts false and is not tied to whether
    /// PreviewImage holds a bitmap.
    /// </summary>
    public bool NoImage { get; set; }
    #endregion
}
