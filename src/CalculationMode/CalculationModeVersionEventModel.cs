/*
 * Holds one numbered version of a calculation mode, valid from StartPeriod to EndPeriod. It is
 * nested in the create and update messages.
 */
using System;
using System.Collections.Generic;
using Brirelia.Bus.Shared.Events;

namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeVersionEventModel
    {
        public string Id { get; set; }
        /// <summary>
        /// An int version number, separate from the string Id of the version.
        /// </summary>
        public int Version { get; set; }
        public DateTime StartPeriod { get; set; }
        public DateTime EndPeriod { get; set; }
        /// <summary>
        /// Stored by reference, so the settings list is shared with the caller rather than copied.
        /// </summary>
        public List<CalculationModeSettingEventModel> Settings { get; set; }

        /// <summary>
        /// The settings argument is stored without a null or empty check.
        /// </summary>
        public CalculationModeVersionEventModel(string id, int version, DateTime startPeriod, DateTime endPeriod, List<CalculationModeSettingEventModel> settings)
        {
            Id = id;
            Version = version;
            StartPeriod = startPeriod;
            EndPeriod = endPeriod;
            Settings = settings;
        }
    }
}
