// Stand-in for the oscilloscope's acquisition memory, which can't be had: it holds the records put
// into it by source name and serves them through WaveformAccessInterface.
using System;
using System.Collections.Generic;
using beltara.api.tds.waveform;

namespace beltara.apps.dso.proxies
{
    public class AcquisitionMemory : WaveformAccessInterface
    {
        // Element types by Waveform.DataType code: BYTE, SHORT, INT, FLOAT, DOUBLE.
        private static readonly Type[] elementTypes = { typeof(byte), typeof(short), typeof(int), typeof(float), typeof(double) };
        private readonly Dictionary<string, double[]> records = new Dictionary<string, double[]>();

        public virtual void putRecord(string sourceName, double[] samples)
        {
            records[sourceName] = samples;
        }

        public virtual void importWaveformFor(ScopeWaveformImporter importer, int maxElements)
        {
            // An unknown source throws KeyNotFoundException.
            double[] record = records[importer.SourceName];
            int first = (int)Math.Round(record.Length * importer.StartPercent / 100.0);
            int last = (int)Math.Round(record.Length * importer.StopPercent / 100.0);
            int count = Math.Min(last - first, maxElements);
            Type elementType = elementTypes[importer.Waveform.DataType];
            Array data = Array.CreateInstance(elementType, count);
            for (int i = 0; i < count; i++)
            {
                data.SetValue(Convert.ChangeType(record[first + i], elementType), i);
            }
            importer.Waveform.Data = data;
        }
    }
}
