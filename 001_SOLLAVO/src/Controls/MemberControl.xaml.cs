/*
 * Exposes an assembly member's material, grade, species and dimensions to a WPF user control, and
 * converts screw counts to display text. Most properties of MemberControlModel read and write
 * straight through to the wrapped member and raise change notifications, and DependsOn attributes
 * tie dependent properties together. The material list leaves out FactorC materials and any
 * material without grades, and the grade list follows the selected material. UpdateMaterialList
 * re-queries all three lists and restores the earlier selections by ID where it can.
 * NbScrewsConverter turns an int into text and shows -1 as blank.
 */
using System;
using System.Linq;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using TellaRa.Common.Localization;
using TellaRa.Common.Units;
using TellaRa.Common.Windows;
using iProXpress.Data;
using SOLLAVO.Data;

namespace SOLLAVO.Controls
{
    public sealed partial class MemberControl : UserControl
    {
        public MemberControl()
        {
            InitializeComponent();
        }
    }

    public class MemberControlModel : ViewModelChild
    {
        /// <summary>
        /// The wrapped member. It is assigned once in the constructor, and Material, Grade, Specie,
        /// Length, Width and Height all read and write its fields directly.
        /// </summary>
        private AssemblyMember member;
        /// <summary>
        /// Localization key for Name, with defaultName as its fallback text; changing either raises
        /// "Name" rather than its own property name.
        /// </summary>
        private string nameIDS;
        private string defaultName;
        private bool showMaterial;
        private List<MemberMaterial> materials;
        private List<MemberGrade> grades;
        private bool isSpecieVisible;
        private List<MemberWoodSpecie> species;
        private bool isLengthVisible;
        private bool lengthAsWidthDepth;
        private bool isWidthVisible;
        private bool isHeightVisible;
        private string descriptionIDS;

        /// <summary>
        /// Shows the member's material, grade and species; the lists offered are those of
        /// UpdateMaterialList, the grades those of the member's material.
        /// </summary>
        public MemberControlModel(ViewModelBase parent, string nameIDS, AssemblyMember member, string descriptionIDS, string defaultName)
            : base(parent, nameIDS)
        {
            this.member = member;
            this.nameIDS = nameIDS;
            this.descriptionIDS = descriptionIDS;
            this.defaultName = defaultName;
            this.showMaterial = true;
            // Materials of the FactorC type are left out, and so is any material with no available
            // grades, so every entry offered has at least one grade to choose.
            materials = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.FactorC)
                                                .Where(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0)
                                                .ToList();
            // When the member has no material yet, grades start as an empty list instead of being
            // looked up with a null material.
            grades = member.Material != null ? MemberMaterialProperties.FindAvailableGradesByMaterial(member.Material) : new List<MemberGrade>();
            species = MemberWoodSpecie.All;
        }

        /// <summary>
        /// Rebuilds the material, grade and species lists and keeps the current selections when
        /// their IDs are still present. It reads Material, Grade and Specie first, so all three
        /// must be non-null when it is called.
        /// </summary>
        public void UpdateMaterialList()
        {
            // The IDs are captured before anything else runs, because the setters below overwrite
            // member's Material, Grade and Specie, and the Material setter also resets Grade.
            int materialId = Material.ID;
            int gradeId = Grade.ID;
            int specieId = Specie.ID;

            var computableMaterials = MemberMaterialProperties.FindAvailableMaterialsExceptType(MemberFactorType.FactorC);
            materials = computableMaterials.Where(m => MemberMaterialProperties.FindAvailableGradesByMaterial(m).Count > 0)
                                           .ToList();
            // The new list is announced before Material is assigned, so a bound selector holds the
            // new items before its selection changes.
            RaisePropertyChangedAndBind("Materials");
            // For example, if material ID 3 was selected and is still in the list, it is selected
            // again. Otherwise the first material is chosen, or null if the list is empty.
            if (materials.Count(m => m.ID == materialId) > 0)
                Material = materials.FirstOrDefault(m => m.ID == materialId);
            else
                Material = materials.FirstOrDefault();

            // Grades are rebuilt here in every case, because the Material setter rebuilds them
            // only when the material actually changes. The earlier gradeId then restores the
            // previous grade if the material still offers it.
            Grades = new ObservableCollection<MemberGrade>(MemberMaterialProperties.FindAvailableGradesByMaterial(Material));
            RaisePropertyChangedAndBind("Grades");
            if (Grades.Count(g => g.ID == gradeId) > 0)
                Grade = Grades.FirstOrDefault(g => g.ID == gradeId);
            else
                Grade = Grades.FirstOrDefault();

            species = MemberWoodSpecie.All;
            RaisePropertyChangedAndBind("Species");
            if (Species.Count(s => s.ID == specieId) > 0)
                Specie = Species.FirstOrDefault(s => s.ID == specieId);
            else
                Specie = Species.FirstOrDefault();
        }

        public string NameIDS
        {
            get { return nameIDS; }
            set
            {
                if (nameIDS != value)
                {
                    nameIDS = value;
                    RaisePropertyChanged("Name");
                }
            }
        }
        public string DefaultName
        {
            get { return defaultName; }
            set
            {
                if (defaultName != value)
                {
                    defaultName = value;
                    RaisePropertyChanged("Name");
                }
            }
        }
        public string Name
        {
            // The localized text is looked up by nameIDS, and defaultName is returned when no text
            // is found for that key.
            get { return LocalizedString.GetByIDS(nameIDS, defaultName); }
            set {}
        }
        /// <summary>
        /// The member's description text, by its localization key.
        /// </summary>
        public string Description
        {
            // The key itself is the fallback, so an unknown key is shown as is.
            get { return LocalizedString.GetByIDS(descriptionIDS, descriptionIDS); }
        }
        public bool ShowMaterial
        {
            get { return showMaterial; }
            set
            {
                if (showMaterial != value)
                {
                    showMaterial = value;
                    RaisePropertyChanged("ShowMaterial");
                }
            }
        }
        public ObservableCollection<MemberMaterial> Materials
        {
            // Each read builds a fresh collection, so changes made to the returned collection
            // never reach the materials field.
            get { return new ObservableCollection<MemberMaterial>(materials); }
        }
        [DependsOn("Materials")]
        public MemberMaterial Material
        {
            get { return member.Material; }
            set
            {
                if (member.Material != value)
                {
                    member.Material = value;
                    // Grades are replaced before Grade is set, so the chosen grade always belongs
                    // to the new material. If that material has no grades, Grade becomes null.
                    Grades = new ObservableCollection<MemberGrade>(MemberMaterialProperties.FindAvailableGradesByMaterial(member.Material));
                    Grade = Grades.FirstOrDefault();
                    RaisePropertyChanged("Material");
                }
            }
        }
        [DependsOn("Material")]
        public ObservableCollection<MemberGrade> Grades
        {
            get { return new ObservableCollection<MemberGrade>(grades); }
            set
            {
                // The collection is copied into a list, and the getter returns a new collection
                // each time. A null value throws from ToList.
                grades = value.ToList();
                RaisePropertyChanged("Grades");
            }
        }
        [DependsOn("Grades")]
        public MemberGrade Grade
        {
            get { return member.Grade; }
            set
            {
                if (member.Grade != value)
                {
                    member.Grade = value;
                    RaisePropertyChanged("Grade");
                }
            }
        }
        [DependsOn("ShowMaterial")]
        public bool IsSpecieVisible
        {
            // Reports true only when both ShowMaterial and the stored flag are true, so hiding the
            // material also hides the species.
            get { return ShowMaterial && isSpecieVisible; }
            set
            {
                if (isSpecieVisible != value)
                {
                    isSpecieVisible = value;
                    RaisePropertyChanged("IsSpecieVisible");
                }
            }
        }
        public ObservableCollection<MemberWoodSpecie> Species
        {
            get { return new ObservableCollection<MemberWoodSpecie>(species); }
        }
        public MemberWoodSpecie Specie
        {
            get { return member.Specie; }
            set
            {
                if (member.Specie != value)
                {
                    member.Specie = value;
                    RaisePropertyChanged("Specie");
                }
            }
        }
        public bool IsLengthVisible
        {
            get { return isLengthVisible; }
            set
            {
                if (isLengthVisible != value)
                {
                    isLengthVisible = value;
                    RaisePropertyChanged("IsLengthVisible");
                }
            }
        }
        public bool LengthAsWidthDepth
        {
            get { return lengthAsWidthDepth; }
            set
            {
                if (lengthAsWidthDepth != value)
                {
                    lengthAsWidthDepth = value;
                    // Switching the entry mode leaves the stored length unchanged and raises only
                    // LengthModel, because only its text form changes.
                    RaisePropertyChanged("LengthModel");
                }
            }
        }
        [DependsOn("LengthModel")]
        public Length Length
        {
            get { return member.Length; }
            set
            {
                if (member.Length != value)
                {
                    member.Length = value;
                    RaisePropertyChanged("Length");
                }
            }
        }
        [DependsOn("Length")]
        public string LengthModel
        {
            get
            {
                // The same stored length is formatted either as a WidthDepth or as a Length,
                // depending on LengthAsWidthDepth.
                return LengthAsWidthDepth ? (new WidthDepth(member.Length)).ToString() : member.Length.ToString();
            }
            set
            {
                // The text is parsed in the current mode. The member is written, and LengthModel
                // raised, only when the parsed numeric value differs from the stored one, so text
                // that parses to the same value changes nothing.
                ITypeUnit val = LengthAsWidthDepth ? (ITypeUnit)new WidthDepth(value) : new Length(value);
                if ((double)member.Length != val.Value)
                {
                    // The length is always stored as a Length, whichever form it was entered in.
                    member.Length = (Length)val.Value;
                    RaisePropertyChanged("LengthModel");
                }
            }
        }
        public bool IsWidthVisible
        {
            get { return isWidthVisible; }
            set
            {
                if (isWidthVisible != value)
                {
                    isWidthVisible = value;
                    RaisePropertyChanged("IsWidthVisible");
                }
            }
        }
        public WidthDepth Width
        {
            get { return member.Width; }
            set
            {
                if (member.Width != value)
                {
                    member.Width = value;
                    RaisePropertyChanged("Width");
                }
            }
        }
        public bool IsHeightVisible
        {
            get { return isHeightVisible; }
            set
            {
                if (isHeightVisible != value)
                {
                    isHeightVisible = value;
                    RaisePropertyChanged("IsHeightVisible");
                }
            }
        }
        public WidthDepth Height
        {
            get { return member.Height; }
            set
            {
                if (member.Height != value)
                {
                    member.Height = value;
                    RaisePropertyChanged("Height");
                }
            }
        }
    }

    [ValueConversion(typeof(int), typeof(string))]
    public sealed class NbScrewsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a boxed int throws, including null.
            if (!(value is int))
                throw new ArgumentException("value can only be a Int32");
            var nbScrews = (int)value;

            // -1 is shown as an empty string and any other count as its digits; for example, 4
            // becomes "4" and -1 becomes "".
            if (nbScrews == -1)
                return String.Empty;
            else
                return nbScrews.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is passed back unchanged, with no parsing back to an int.
            return value;
        }
    }
}
