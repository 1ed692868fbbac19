/*
 * A row model for data binding. Each setter compares the new value with the stored field and
 * raises PropertyChanged only on a real change, so bound grids refresh once per edit. Attributes
 * give the column caption, a currency hint and a short-date format.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace QuateRio.View
{
    public class RecordNew : INotifyPropertyChanged
    {
        int id;
        string text;
        decimal? val;
        DateTime dt;
        bool state;

        public RecordNew() { }

        public int ID {
            get { return id; }
            set {
                if (id != value) {
                    id = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        [DisplayName("Company")]
        public string CompanyName {
            get { return text; }
            set {
                if (text != value) {
                    // An empty or null name throws a plain Exception only when it differs from the
                    // current value. The field starts as null, so assigning null to a new record
                    // does nothing and does not throw.
                    if (string.IsNullOrEmpty(value))
                        throw new Exception();
                    text = value;
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        [DataType(DataType.Currency), DisplayName("Payment")]
        public decimal? Value {
            get { return val; }
            set {
                // This is a lifted comparison on decimal?, so null against 5 counts as a change
                // but null against null does not.
                if (val != value) {
                    val = value;
                    OnPropertyChanged("Value");
                }
            }
        }

        [DisplayFormat(DataFormatString = "d")]
        public DateTime RequiredDate {
            get { return dt; }
            set {
                if (dt != value) {
                    dt = value;
                    OnPropertyChanged("RequiredDate");
                }
            }
        }

        public bool Processed {
            get { return state; }
            set {
                if (state != value) {
                    state = value;
                    OnPropertyChanged("Processed");
                }
            }
        }

        /// <summary>
        /// For example, the record with ID 101 and "Que Delícia" prints as "ID = 101, Text = Que
        /// Delícia".
        /// </summary>
        public override string ToString() {
            return string.Format("ID = {0}, Text = {1}", ID, CompanyName);
        }

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name only when the argument is left out. Every setter here
        /// passes a literal, so renaming a property means updating its string too.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName]string propertyName = "") {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
