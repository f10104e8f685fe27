/*
 * Holds constants for deskew configuration: the search window, two error messages, and panel
 * limits and defaults for reference level, hysteresis and edge count, plus source names and slope
 * codes.
 */
using System;

namespace Zalrotor.Scope.Applications.PWR.interfaces.config
{
	/// <summary>
	/// Summary description for DeskewConfigInterface.
	/// </summary>
	public struct DeskewConfigInterface_Fields
	{
        public static readonly double ONE_SIDE_RANGE = 25.0e-9;
        /// <summary>
        /// This derives as 2.0 × 25.0e-9 = 5.0e-8. Static initializers run in textual order, so
        /// ONE_SIDE_RANGE must stay above this line, or this field would read it as 0.0.
        /// </summary>
        public static readonly double TOTAL_SIDE_RANGE = (2.0 * ONE_SIDE_RANGE);
        public static readonly String DESKEW_ID = "deskew";

        public static readonly String E001 = "Both edges are less then one";
        public static readonly String E002 = "measurement index is one";

        #region deskew config panel variables

        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_RESOLUTION = 1.0;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_MINIMUM_REF_LEVEL = 0.0;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_MAXIMUM_REF_LEVEL = 100.0;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_DEFAULT_REF_LEVEL = 50.0 ;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_MINIMUM_HYSTERESIS_LEVEL = 0.0;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_MAXIMUM_HYSTERESIS_LEVEL = 25.0;

        /// <summary>
        /// Constant
        /// </summary>
        public static readonly double DESKEW_DEFAULT_HYSTERESIS_LEVEL = 5.0;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly int DESKEW_MINIMUM_EDGE_COUNT = 1;
        /// <summary>
        /// The edge count may range from 1 to 100, and its default equals the minimum. The
        /// reference level ranges from 0 to 100 with a midpoint default of 50, and hysteresis
        /// ranges from 0 to 25 with a default of 5.
        /// </summary>
        public static readonly int DESKEW_MAXIMUM_EDGE_COUNT = 100;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly int DESKEW_DEFAULT_EDGE_COUNT = 1;
        /// <summary>
        /// Constant
        /// </summary>
        public static readonly String DESKEW_EXTERNAL_SOURCE = "External";
        /// <summary>
        /// Contsant
        /// </summary>
        public static readonly SByte DESKEW_FALL_SLOPE = 2;
        /// <summary>
        /// The internal and external source names sit beside the slope codes, which are 1 for rise
        /// and 2 for fall.
        /// </summary>
        public static readonly String DESKEW_INTERNAL_SOURCE = "Internal";


        /// <summary>
        /// Constnat
        /// </summary>
        public static readonly SByte DESKEW_RISE_SLOPE = 1;

        #endregion

	}
}
