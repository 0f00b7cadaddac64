/*
 * Holds capacitive sensor entries in an ordered, index-addressed list built on CollectionBase,
 * with typed wrappers over the untyped inner list. Each addition and insertion goes through
 * base.List, so CollectionBase calls OnInsertComplete, which raises DataInserted for the stored
 * item. GetButton, GetSlider and GetWheel read each sensor's Mode and build Button, Slider or
 * Wheel objects from positions in the list. Because of this, the order of the entries decides
 * which indices those objects receive.
 */
namespace ZalriLix.Devices.Common.CapSensor
{
    using ZalriLix.Devices.Common.Enumerations;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class CapSensors : CollectionBase
    {
        public event EventHandler DataInserted;

        /// <summary>
        /// Copies entries one by one from another collection. No handler can be attached yet, so no
        /// DataInserted fires while the collection is being built.
        /// </summary>
        public CapSensors(CapSensors value)
        {
            this.AddRange(value);
        }

        public CapSensors(CapSensor[] value)
        {
            this.AddRange(value);
        }

        /// <summary>
        /// Returns the position at which the item was stored, which is the count before the call.
        /// </summary>
        public int Add(CapSensor value)
        {
            return base.List.Add(value);
        }

        public void AddRange(CapSensor[] value)
        {
            for (int i = 0; i < value.Length; i++)
            {
                this.Add(value[i]);
            }
        }

        public void AddRange(CapSensors value)
        {
            for (int i = 0; i < value.Count; i++)
            {
                this.Add(value[i]);
            }
        }

        public bool Contains(CapSensor value)
        {
            return base.List.Contains(value);
        }

        public void CopyTo(CapSensor[] array, int index)
        {
            base.List.CopyTo(array, index);
        }

        /// <summary>
        /// Returns a typed enumerator, so a foreach over this collection yields CapSensor values
        /// without a cast.
        /// </summary>
        public CapSensorEnumerator GetEnumerator()
        {
            return new CapSensorEnumerator(this);
        }

        public int IndexOf(CapSensor value)
        {
            return base.List.IndexOf(value);
        }

        public void Insert(int index, CapSensor value)
        {
            base.List.Insert(index, value);
        }

        /// <summary>
        /// Runs once per Add or Insert, once the item is stored, so AddRange raises DataInserted
        /// once per element. Replacing an item through the indexer goes through OnSet and does not
        /// raise it.
        /// </summary>
        protected override void OnInsertComplete(int index, object value)
        {
            base.OnInsertComplete(index, value);
            if (this.DataInserted != null)
            {
                this.DataInserted(this, EventArgs.Empty);
            }
        }

        public void Remove(CapSensor value)
        {
            if (base.Capacity > base.Count)
            {
                base.Capacity--;
            }
            base.List.Remove(value);
        }

        /// <summary>
        /// id is a list position, not a field of the sensor. The indexer throws when id is out of
        /// range, and null comes back when that sensor is not in Button mode.
        /// </summary>
        public Button GetButton(int id)
        {
            if (this[id].Mode == CapModeEnum.Button)
            {
                return new Button(id);
            }
            return null;
        }

        /// <summary>
        /// Gathers, in ascending order, the positions of every Slider-mode sensor, so count always
        /// equals the number of positions gathered. For modes Button, Slider, Slider, Wheel it
        /// returns Slider(2, [1, 2]). With no Slider entry it returns null.
        /// </summary>
        public Slider GetSlider()
        {
            int index;
            int count = 0;
            List<int> list = new List<int>();
            for (index = 0; index < base.Count; index++)
            {
                if (this[index].Mode == CapModeEnum.Slider)
                {
                    count++;
                    list.Add(index);
                }
            }
            if (count > 0)
            {
                return new Slider(count, list.ToArray());
            }
            return null;
        }

        /// <summary>
        /// Uses the same scan as GetSlider, but matches Wheel mode instead, returning null when no
        /// sensor is in that mode.
        /// </summary>
        public Wheel GetWheel()
        {
            int index;
            int count = 0;
            List<int> list = new List<int>();
            for (index = 0; index < base.Count; index++)
            {
                if (this[index].Mode == CapModeEnum.Wheel)
                {
                    count++;
                    list.Add(index);
                }
            }
            if (count > 0)
            {
                return new Wheel(count, list.ToArray());
            }
            return null;
        }

        /// <summary>
        /// The getter casts the stored object back to CapSensor, and the inner list checks the
        /// index on both get and set.
        /// </summary>
        public CapSensor this[int index]
        {
            get
            {
                return (CapSensor)base.List[index];
            }
            set
            {
                base.List[index] = value;
            }
        }

        /// <summary>
        /// Passes MoveNext, Reset and Current through to the collection's own enumerator, adding
        /// only the cast of Current to CapSensor.
        /// </summary>
        public class CapSensorEnumerator : IEnumerator
        {
            private IEnumerator baseEnumerator;
            private IEnumerable collection;

            public CapSensorEnumerator(CapSensors sensors)
            {
                this.collection = sensors;
                this.baseEnumerator = this.collection.GetEnumerator();
            }

            public bool MoveNext()
            {
                return this.baseEnumerator.MoveNext();
            }

            public void Reset()
            {
                this.baseEnumerator.Reset();
            }

            public CapSensor Current
            {
                get
                {
                    return (CapSensor)this.baseEnumerator.Current;
                }
            }

            object IEnumerator.Current
            {
                get
                {
                    return this.baseEnumerator.Current;
                }
            }
        }
    }
}
