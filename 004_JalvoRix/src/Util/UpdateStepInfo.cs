/*
 * Describes one stage of a device update for display: the step name picks a step number and a
 * countdown deadline, and estimatedTimeRemaining turns the time left until that deadline into
 * text, shorter on phones. The deadline is fixed once, at construction, from the current UTC time,
 * so each later read of estimatedTimeRemaining counts down with no further calls. Equality and
 * hashing go by stepName alone.
 */
using Microsoft.Maui.Devices;
using Newtonsoft.Json;
using System;

namespace JalvoRix.Util
{
    public class UpdateStepInfo
    {
        /// <summary>
        /// Despite its name this holds an absolute UTC deadline, not a length: the construction
        /// time plus the step's expected duration.
        /// </summary>
        [JsonIgnore]
        private DateTime stepEstimatedTimeLength { get; set; }
        /// <summary>
        /// Recomputed on every read, so a serialized copy carries the time left at the moment of
        /// serialization.
        /// </summary>
        public string estimatedTimeRemaining
        {
            get
            {
                return UpdateStepTimeInfo();
            }
        }
        [JsonIgnore]
        private DateTime stepElapsedTime { get; set; }
        public string stepName { get; set; }
        public string stepText { get; set; }
        public int stepNumber { get; set; }
        public int totalNumberOfSteps { get; set; } = 6;

        /// <summary>
        /// Parameterless construction starts in the "Not Connected" state: step 0 with a deadline
        /// of now, which reads as "0 seconds".
        /// </summary>
        public UpdateStepInfo() : this("Not Connected")
        {
        }

        public UpdateStepInfo(string name)
        {
            stepName = name;
            stepText = name;
            stepElapsedTime = DateTime.UtcNow;
            InitStepInformation(stepName);
        }

        /// <summary>
        /// Maps each known step name to its number and deadline, and several names share a number,
        /// such as both upload names at step 3. A name that matches no case, including null, leaves
        /// stepNumber at 0 and the deadline at DateTime's default, far in the past, so the text
        /// reads "0 seconds".
        /// </summary>
        private void InitStepInformation(string name)
        {
            switch (name)
            {
                case "Not Connected":
                case "Normal":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepNumber = 0;
                    break;
                // Example: if the object is built at time T, the deadline is T plus 8 min 1 s;
                // read 30 s later, the text is "7 minutes 31 seconds", or "7 min 31 sec" on a
                // phone.
                case "Downloading VCI software package":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(8);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(1);
                    stepNumber = 1;
                    break;
                case "USB detected. Initiating USB connection instead of Wi-Fi.":
                case "Connecting to VCI Wi-Fi Network":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(6);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(41);
                    stepNumber = 2;
                    break;
                case "Updating VCI firmware":
                case "Uploading firmware package to VCI":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(6);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(41);
                    stepNumber = 3;
                    break;
                case "Uploading software package to VCI":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(6);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(31);
                    stepNumber = 3;
                    break;
                case "Verifying Update Package":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(6);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(1);
                    stepNumber = 4;
                    break;
                case "Decrypting Update Package":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(5);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(1);
                    stepNumber = 5;
                    break;
                case "Performing Update":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddMinutes(2);
                    stepEstimatedTimeLength = stepEstimatedTimeLength.AddSeconds(21);
                    stepNumber = 6;
                    break;
                // The reboot step stays at step 6 but has no countdown, so it reads "0 seconds" at
                // once.
                case "Reboot to finalize update":
                    stepEstimatedTimeLength = DateTime.UtcNow;
                    stepNumber = 6;
                    break;
            }
            UpdateStepTimeInfo();
        }

        /// <summary>
        /// Minutes and Seconds are TimeSpan components with fractions dropped, so 0.4 s left shows
        /// "0 seconds"; the longest deadline set here is 8 min 1 s, so no hours component arises.
        /// </summary>
        public string UpdateStepTimeInfo()
        {
            string displayText = string.Empty;
            TimeSpan timeRemaining = stepEstimatedTimeLength - DateTime.UtcNow;
            // Clamping to zero sends every passed deadline, including the default one for unknown
            // names, to the early return.
            TimeSpan adjustedTimeRemaining = timeRemaining.TotalSeconds > 0 ? timeRemaining : TimeSpan.Zero;
            if (adjustedTimeRemaining == TimeSpan.Zero)
            {
                return "0 seconds";
            }
            bool isPhone = DeviceInfo.Idiom == DeviceIdiom.Phone;

            // With under a minute left the text is seconds only on every device; for example, 45 s
            // gives "45 seconds".
            if (adjustedTimeRemaining.Minutes > 0)
            {
                displayText = isPhone ?
                    $"{adjustedTimeRemaining.Minutes} min {adjustedTimeRemaining.Seconds} sec" :
                    $"{adjustedTimeRemaining.Minutes} minutes {adjustedTimeRemaining.Seconds} seconds";
            }
            else
            {
                displayText = $"{adjustedTimeRemaining.Seconds} seconds";
            }
            return displayText;
        }
        public override int GetHashCode()
        {
            if (stepName == null)
                return 0;

            return stepName.GetHashCode();
        }

        /// <summary>
        /// Two instances are equal when their step names match. A VciUpdateStepInfo with the same
        /// name also counts as equal through IsEqual, because number, text and timing are ignored,
        /// which matches the name-only hash.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is UpdateStepInfo other)
                return this.stepName == other.stepName;
            return IsEqual(obj as VciUpdateStepInfo);
        }

        public bool IsEqual(VciUpdateStepInfo other)
        {
            if (other == null)
                return false;

            if (this.stepName != other.stepName)
                return false;

            return true;
        }
    }

}
