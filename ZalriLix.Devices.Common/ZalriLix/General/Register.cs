/*
 * Holds one register's name, address and value, and raises PropertyChanged with the property's
 * name on every set, so that bound views such as the register table redraw. RegisterCollection is
 * a plain List of registers and raises no change events of its own.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace ZalriLix.General
{
    /// <summary>
    /// One device register: its name, address and last known value. A register that can be read
    /// but not written is read-only.
    /// </summary>
    public class Register : INotifyPropertyChanged
    {
        private string name;
        private byte address;
        private byte value;
        private bool read;
        private bool write;

        public Register(string name, byte address, byte value, bool read, bool write)
        {
            this.name = name;
            this.address = address;
            this.value = value;
            this.read = read;
            this.write = write;
        }

        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        public byte Address
        {
            get { return address; }
            set
            {
                address = value;
                OnPropertyChanged("Address");
            }
        }

        public byte Value
        {
            get { return value; }
            set
            {
                // The event is raised even when the new value equals the old one.
                this.value = value;
                OnPropertyChanged("Value");
            }
        }

        /// <summary>
        /// Computed from two flags, so it is true only when read is true and write is false. The
        /// setter changes only the write flag, so the result after a set still depends on the read
        /// flag given at construction.
        /// </summary>
        public bool ReadOnly
        {
            get { return read && !write; }
            set
            {
                write = !value;
                OnPropertyChanged("ReadOnly");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propName)
        {
            // Handlers run synchronously on the thread that set the property, and with no handler
            // attached nothing happens.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
        }
    }

    /// <summary>
    /// Typed list of registers.
    /// </summary>
    public class RegisterCollection : List<Register>
    {
    }
}
