/*
 * Holds one row of test history as bindable string properties: a number, a type, the I, V, ZP and
 * RP values and a time. Each setter passes its backing field by reference to the inherited
 * SetProperty, so every value stays text and nothing is parsed or checked here.
 */
using TELVEVAN.Models;

namespace QUAVOTEC.Models
{
    public class TestHistoryDataModel : ViewModelBase
    {
        /// <summary>
        /// Fields start as empty strings rather than null, so every property of a new row returns
        /// text before it is set.
        /// </summary>
        private string _no = string.Empty;
        private string _type = string.Empty;
        private string _i = string.Empty;
        private string _v = string.Empty;
        private string _zp = string.Empty;
        private string _rp = string.Empty;
        private string _time = string.Empty;

        public string No
        {
            get => _no;
            set => SetProperty(ref _no, value);
        }
        public string Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }
        public string I
        {
            get => _i;
            set => SetProperty(ref _i, value);
        }
        public string V
        {
            get => _v;
            set => SetProperty(ref _v, value);
        }
        public string ZP
        {
            get => _zp;
            set => SetProperty(ref _zp, value);
        }
        public string RP
        {
            get => _rp;
            set => SetProperty(ref _rp, value);
        }
        public string Time
        {
            get => _time;
            set => SetProperty(ref _time, value);
        }
    }
}
