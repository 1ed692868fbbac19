/*
 * Holds one line's data as string properties plus a string list, and raises PropertyChanged so
 * bound views can refresh. Most setters notify only when the value really changes, passing the
 * property name as a literal that must match the property. Name rejects null or empty text.
 * Description notifies on every assignment. Modifier never notifies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace QuateRio.View
{
    public class ModifierRecord : INotifyPropertyChanged
    {
        string id;
        string qty;
        string name;
        List<string> modifier;
        string description;
        string price;
        string h;

        public ModifierRecord()
        {

        }

        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no event.
                if (this.id != value)
                {
                    this.id = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        public string Qty
        {
            get
            {
                return qty;
            }
            set
            {
                if (this.qty != value)
                {
                    this.qty = value;
                    this.OnPropertyChanged("Qty");
                }
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (this.name != value)
                {
                    // The check runs only after the change test. While name is still null,
                    // assigning null counts as no change and passes, but assigning "" throws. A
                    // throw leaves the old name in place.
                    if (string.IsNullOrEmpty(value))
                    {
                        throw new Exception();
                    }
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public List<string> Modifier
        {
            get
            {
                return modifier;
            }
            set
            {
                // This comparison is by reference. A different list instance with the same items
                // counts as a change, while items added to the current list go unseen. No event is
                // raised in either case.
                if (this.modifier != value)
                {
                    this.modifier = value;
                }
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                // There is no equality check here, so even an unchanged value raises
                // PropertyChanged.
                this.description = value;
                this.OnPropertyChanged("Description");
            }
        }

        public string Price
        {
            get
            {
                return price;
            }
            set
            {
                if (this.price != value)
                {
                    this.price = value;
                    this.OnPropertyChanged("Price");
                }
            }
        }

        public string H
        {
            get
            {
                return h;
            }
            set
            {
                if (this.h != value)
                {
                    this.h = value;
                    this.OnPropertyChanged("H");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event is null and nothing is raised.
        /// </summary>
        protected void OnPropertyChanged(string property)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }
    }
}
