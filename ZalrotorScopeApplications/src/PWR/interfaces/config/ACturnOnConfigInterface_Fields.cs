/*
 * Holds string keys and labels for AC turn-on time configuration: converter types, a custom
 * frequency property key, AC and DC labels, and an edge buffer size of two.
 */
using System;

namespace Zalrotor.Scope.Applications.PWR.interfaces.config
{
    public struct ACturnOnConfigInterface_Fields
    {
        public static readonly String AC_TURN_ON_TIME_CONVERTER_TYPE_AC_DC = "AC-DC";
        public static readonly String AC_TURN_ON_TIME_CONVERTER_TYPE_DC_DC = "DC-DC";
        public static readonly String AC_TURN_ON_TIME_AC_DC_CUSTOM_FREQUENCY_VALUE = "ACTurnOnTimeACDCCustomFrequencyValue";
        public static readonly String AC_ON_CONVERTOR = "AC";
        public static readonly String DC_ON_CONVERTOR = "DC";
        public static readonly Int32 EDGEBUFFERSIZE = 2;
    }
}
