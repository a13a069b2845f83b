#region Usings
using SymeRio.Utilities.Logging.BimLogger;
#endregion
namespace SymeRio.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// Класс для сбора информации о типах семейств 
    /// используемых в установленных параметрах выбранной конфигурации
    /// и ненайденных в текущем проекте
    /// </summary>
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        #region Properties
        public string TypeName { get; set; }
        /// <summary>
        /// The family name is read-only and can be set only by a constructor, while the other
        /// properties can be changed after creation.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }                
        #endregion
        #region Constructor
        /// <summary>
        /// Конструктор, который использует свойства, из выбранного в форме TypeInfo
        /// </summary>
        /// <param name="commonTypeInfo">Информация о типе</param>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            // The argument is not checked for null, so passing null throws a
            // NullReferenceException.
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Конструктор, который использует свойства сериализованного типа
        /// </summary>
        /// <param name="commonTypeInfo">Сериализованный тип</param>
        public OriginalTypeInfoNotFoundInCurrentProject(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            // The argument is not checked for null, so passing null throws a
            // NullReferenceException.
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }
        /// <summary>
        /// Конструктор, который просто принимает и использует свойства
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            // Values are stored as given, with no checks, so null names or zero sizes are kept
            // unchanged.
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Метод для сравнения с экземпляром <see cref="CommonTypeInfoBase"/>
        /// </summary>
        /// <param name="commonTypeInfo">Информация о типе</param>
        /// <returns>true, если имя типа, имя семейства и UID совпадают</returns>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // Only type name, family name and UID decide a match; Width and Depth are ignored, so
            // types with the same names and UID but different sizes still count as equal. The
            // string == comparison is ordinal and case-sensitive, and two null values compare as
            // equal.
            return commonTypeInfo is not null&&
                commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID;
        }
        /// <summary>
        /// Метод для сравнения с сериализованным типом
        /// </summary>
        /// <param name="commonTypeInfo">Сериализованный тип</param>
        /// <returns>true, если имя типа, имя семейства и UID совпадают</returns>
        public bool IsEqaulTo(OpeningModel.Configurations.LayeredTypes.SerializedType commonTypeInfo)
        {
            // Uses the same matching rule as the CommonTypeInfoBase overload, so a type compares
            // the same way whichever description it comes from.
            return commonTypeInfo is not null &&
                commonTypeInfo.TypeName == TypeName &&
                commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                commonTypeInfo.TypeUID == TypeUID;
        }
        #endregion
    }
}
