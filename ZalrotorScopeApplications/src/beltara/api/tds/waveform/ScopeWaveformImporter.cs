using System;

namespace beltara.api.tds.waveform
{

   public class ScopeWaveformImporter
		: WaveformImporter
   {
      #region private data

      /// <summary>
      /// This is the destination waveform. Its data type code is cached in clientDataType and kept
      /// in step by every setter.
      /// </summary>
      Waveform client;
	  string sourceName;

      // access the corresponding enum values in clients table
      internal int BYTE=0;
      internal int SHORT=1;
      internal int INT=2;
      internal int FLOAT=3;
      internal int DOUBLE=4;
      private int clientDataType;
	  double start;
	  double stop;
      #endregion

      #region properties

	    /// <summary>
		/// The fully qualified name of the Source - typically of the form "Ch1" "Ch2" etc
		/// </summary>
	    public virtual string SourceName
	    {
		    get
		    {
			    return sourceName;
		    }
		    set
		    {
			    sourceName = value;
		    }
	    }

		/// <summary>
		/// The start point (as percent) of the waveform to import
		/// </summary>
		public virtual double StartPercent
		{
			get
			{
				return start;
			}
			set
			{
				start = value;
			}
		}

			/// <summary>
			/// The stop point (as a percent of the waveform to import)
			/// </summary>
		public virtual double StopPercent
		{
			get
			{
				return stop;
			}
			set
			{
				stop = value;
			}
		}

		/// <summary>
		/// The Destination Waveform
		/// </summary>
		public virtual Waveform Waveform
		{
			get
			{
				return client;
			}
			set
			{
				client = value;
				// Reading value.DataType means a null assignment throws here, after client has
				// already been set to null.
				clientDataType = value.DataType;
			}
		}


		#endregion

      /// <summary>
      /// Constructor creatinmg AG vertial source WFM importer. 
      /// </summary>
      /// <param name="wfm">Waveform object to copy into</param>
      /// <param name="src">Source name to import</param>
      public ScopeWaveformImporter(Waveform wfm, string src )
      {
			client = wfm;
			// This caches the destination type. A null wfm throws NullReferenceException before
			// sourceName is assigned.
			clientDataType = wfm.DataType;
			sourceName = src;

			// The defaults of 0 and 100 percent import the whole record.
			start = 0.0;
			stop = 100.0;
      }

      /// <summary>
      /// Import waveform data
      /// </summary>
      public virtual void importWaveform()
      {
	      try
		  {
			  // The element count is capped at 32,000,000 when the caller gives no limit.
			  importWaveform(32000000);
		  }
	      catch (WaveformImportException e)
		  {
			  // Rethrowing with "throw e" resets the exception's stack trace to this point.
			  throw e;
		  }
      }

      /// <summary>
      /// Import waveform data
      /// </summary>
	  /// <param name="maxElements"></param>
      public virtual void importWaveform(int maxElements)
      {
		  beltara.apps.dso.proxies.WaveformAccessInterface wfMgr = beltara.apps.dso.proxies.ScopeProxyRegistry.Registry.WaveformAccessProxy;
          try
	      {
			  // The proxy reads the source name, start and stop percent, and destination from this
			  // importer.
			  wfMgr.importWaveformFor(this, maxElements);
	      }
	      catch(System.Exception)
	      {
			  // Any failure is replaced by a WaveformImportException without the inner exception,
			  // so the original cause and message are lost.
			  throw new beltara.api.tds.waveform.WaveformImportException();
	      }
      }

   }
}
