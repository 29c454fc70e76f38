/*
 * Describes one update step that counts down from a total remaining duration set by the caller,
 * measured from startTime. estimatedTimeRemaining recomputes the text on each read and shortens it
 * on phones. The timing fields are left out of JSON, and equality and hashing go by stepName only.
 */
using Microsoft.Maui.Devices;
using Newtonsoft.Json;

namespace JalvoRix.Util
{
    public class VciUpdateStepInfo
    {
        [JsonIgnore]
        public TimeSpan predictedDurationThisStep { get; set; } = TimeSpan.Zero;
        [JsonIgnore]
        public TimeSpan predictedDurationRemaining { get; set; } = TimeSpan.Zero;
        [JsonIgnore]
        public DateTime startTime { get; set; } = DateTime.UtcNow;
        public string estimatedTimeRemaining
        {
            get
            {
                return UpdateStepTimeInfo();
            }
        }
        public string stepName { get; set; }
        public string stepText { get; set; }
        public int stepNumber { get; set; }
        public int totalNumberOfSteps { get; set; } = 6;


        public VciUpdateStepInfo() { }
        /// <summary>
        /// Sets only this step's duration; predictedDurationRemaining stays zero until it is
        /// assigned, so the text reads "0 seconds" until then.
        /// </summary>
        public VciUpdateStepInfo(string name, TimeSpan timeSpan)
        {
            stepName = name;
            stepText = name;
            predictedDurationThisStep = timeSpan;
        }

        public override bool Equals(object obj)
        {
            return IsEqual(obj as VciUpdateStepInfo);
        }

        public override int GetHashCode()
        {
            if (stepName == null)
                return 0;

            return stepName.GetHashCode();
        }

        public bool IsEqual(VciUpdateStepInfo other)
        {
            if (other == null)
                return false;

            if (this.stepName != other.stepName)
                return false;


            return true;
        }

        /// <summary>
        /// Example: with 5 minutes remaining and startTime 90 s ago, 3 min 30 s is left, shown as
        /// "3 minutes 30 seconds". Minutes are shown even when zero, as in "0 minutes 20 seconds".
        /// </summary>
        private string UpdateStepTimeInfo()
        {
            // Calculate remaining time (prevent negative values)
            if (predictedDurationRemaining == TimeSpan.Zero)
                return "0 seconds";
            TimeSpan totalElapsedTime = DateTime.UtcNow - startTime;
            TimeSpan remainingTime = predictedDurationRemaining - totalElapsedTime;
            if (remainingTime < TimeSpan.Zero)
                remainingTime = TimeSpan.Zero;
            bool isPhone = DeviceInfo.Idiom == DeviceIdiom.Phone;
            return isPhone ? $"{remainingTime.Minutes} min {remainingTime.Seconds} sec" : $"{remainingTime.Minutes} minutes {remainingTime.Seconds} seconds";
        }
    }
}
