using System.Collections.Generic;

namespace RalreVex.Revit.Extentions.VB;

public class GlobalConstantsIE
{
    /// <summary>
    /// Версия файла правил файла настроек с внеблочными изменениями правил и конфигурациями
    /// </summary>
    internal const string RulesConfigurationChangesVersion = "1.1";

    /// <summary>
    /// Имя файла с правилами
    /// </summary>
    internal const string RulesConfigurationFileName = "_RulesConfiguration.xml";

    /// <summary>
    /// Имя файла с внеблочными изменениями правил и конфигурациями
    /// </summary>
    internal const string RulesConfigurationChangesFileName = "_RulesConfigurationChanges.xml";

    /// <summary>
    /// Номер группы помещений, в которой содержатся все вспомогательные помещения
    /// </summary>
    internal const string ElementGroupingRoomNumber = "RoomNumber";

    /// <summary>
    /// Наименование параметра номинальной нагрузки на отопление в помещениях (для расчёта тепловой мощности)
    /// </summary>
    internal const string RoomPowerParameterName = "Design Heating Load";

    /// <summary>
    /// Наименование параметра номинальной нагрузки на отопление в присоединительных элементах (для расчёта тепловой мощности)
    /// </summary>
    internal const string ElementTypePowerParameterName = "Power";

    /// <summary>
    /// These are literal names, some with spaces. Editing one changes every lookup made through
    /// that constant.
    /// </summary>
    internal const string HostID = "HostID";
    internal const string BeamDetailType = "Beam Detail Type";
    internal const string H3 = "H3";
    internal const string ColumnDetailType = "Column Detail Type";
    internal const string DistanceTo_ParameterName = "Distance To";
    internal const string ConnectionRotation_ParameterName = "Connection Rotation";
    public const string ConnectionType_RuleParameterName = "ConnectionType";
    /// <summary>
    /// These are the two ConnectionType values defined here.
    /// </summary>
    internal const string ConnectionType_V_RuleParameterName = "V";
    internal const string ConnectionType_H_RuleParameterName = "H";
    internal const string ConnectionDirection_RuleParameterName = "ConnectionDirection";
    internal const string Connect2Category_RuleParameterName = "Connect2Category";
    internal const string IntersectionCategory_RuleParameterName = "IntersectionCategory";
    internal const string IntersectionFamilyType_RuleParameterName = "IntersectionFamilyType";
    internal const string IntersectionMaxDistance_RuleParameterName = "IntersectionMaxDistance";

    /// <summary>
    /// Разрешать ли вертикальным элементам (не имеющим точек привязки) вставляться в элементы с плоскими горизонтальными гранями (проекция на плоскость XY близкая к прямой линии)
    /// </summary>
    internal const bool AllowVerticalElementsInHorizontalFaceInsert = true;

    /// <summary>
    /// Разрешать ли вертикальным элементам (не имеющим точек привязки) разбивать присоединённые к ним
    /// </summary>
    internal const bool AllowVerticalElementsInSplit = true;

    internal const string Rule_FieldName = "Rule";
    /// <summary>
    /// Static and writable, unlike the constants, so this value can change at run time and the
    /// change is shared.
    /// </summary>
    internal static bool ShowAdditionalParameters = true;
    internal static bool IsSmartHangers = false;

    /// <summary>
    /// The order here is the order in which hanger rules are listed. Several entries repeat the
    /// values of the ConnectionType, ConnectionDirection, Connect2Category, IntersectionCategory
    /// and IntersectionFamilyType constants as literals, so renaming a constant does not update
    /// this list. IntersectionMaxDistance is not included. The list is static and mutable, so a
    /// change to it is seen by every user of the class.
    /// </summary>
    internal static List<string> SmartHangersRulesOrder = new List<string>()
    {
        "LayoutRule",
        "LayoutRuleValue",
        "Justification",
        "SEExtension",
        "SEExtensionOption",
        "Offset",
        "ConnectionType",
        "ConnectionDirection",
        "Connect2Category",
        "IntersectionCategory",
        "IntersectionFamilyType"
    };
}
