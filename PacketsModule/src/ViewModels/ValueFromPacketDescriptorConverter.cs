using System.Windows.Data;
using Infrastructure.Interfaces;

namespace PacketsModule.ViewModels {
    [ValueConversion(typeof(IPacketDescriptor), typeof(float))]
    public partial class ValueFromPacketDescriptorConverter : IValueConverter {
        #region fields
        readonly int column_from_csv_mapper;
        /// <summary>
        /// Relative path template; the {0} placeholder takes an image file name for a cell
        /// indicator.
        /// </summary>
        const string path_to_indicators = "../Resources/Images/{0}";
        #endregion fields
    }
}
