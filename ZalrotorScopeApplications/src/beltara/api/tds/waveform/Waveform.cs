using System;

namespace beltara.api.tds.waveform
{
    /// <summary>
    /// A waveform record: its data type code (BYTE 0, SHORT 1, INT 2, FLOAT 3, DOUBLE 4) and its
    /// samples, held in an array of that type.
    /// </summary>
    public class Waveform
    {
        private int dataType;
        private Array data;

        public Waveform(int dataType)
        {
            this.dataType = dataType;
        }

        public virtual int DataType
        {
            get { return dataType; }
        }

        public virtual Array Data
        {
            get { return data; }
            set { data = value; }
        }
    }
}
