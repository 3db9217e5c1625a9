/*
 * Holds one coded setting of a calculation mode version, with its value kept as a string.
 */
namespace Brirelia.CalculationPremises.IntegrationEvents.CalculationMode
{
    public class CalculationModeSettingEventModel
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Sets each property from the matching argument, with no checks.
        /// </summary>
        public CalculationModeSettingEventModel(string id, string code, string value)
        {
            Id = id;
            Code = code;
            Value = value;
        }
    }
}
