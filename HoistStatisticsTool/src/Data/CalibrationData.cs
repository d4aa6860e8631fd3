/*
 * Keeps three calibration readings, each a time, weight and current, and zeroes them. The reset
 * methods overwrite the fields of the existing CalibrationStep objects rather than replacing them,
 * so any code holding CSLowerLift, CSFirstWeight or CSSecondWeight sees the zeros.
 */
using System;
using HoistStatisticsTool.Resources;

namespace HoistStatisticsTool.Data
{
    public class CalibrationStep {
		public UInt32 Time { get; set; }
        public UInt32 Weight { get; set; }
        public double Current { get; set; }
		public CalibrationStep(UInt32 time, UInt32 weight, double current) {Time = time; Weight = weight; Current = current;}
	}
	
	class CalibrationData
	{
		public CalibrationStep CSLowerLift = new CalibrationStep(0, 0 , 0);
		public CalibrationStep CSFirstWeight = new CalibrationStep(0, 0 ,0);
		public CalibrationStep CSSecondWeight = new CalibrationStep(0, 0 ,0);

		public CalibrationData()
		{
			ResetCalibrationStepLowerLift();
			ResetCalibrationStepFirstWeight();
			ResetCalibrationStepSecondWeight();
		}

		public void ResetCalibrationStepLowerLift()
		{
			CSLowerLift.Time = 0;
			CSLowerLift.Weight = 0;
			CSLowerLift.Current = 0;
		}
		public void ResetCalibrationStepFirstWeight()
		{
			CSFirstWeight.Time = 0;
			CSFirstWeight.Weight = 0;
			CSFirstWeight.Current = 0;
		}
		public void ResetCalibrationStepSecondWeight()
		{
			CSSecondWeight.Time = 0;
			CSSecondWeight.Weight = 0;
			CSSecondWeight.Current = 0;
		}
		/// <summary>
		/// Runs the same three resets as the constructor, returning every step to zero time, weight
		/// and current.
		/// </summary>
		public void ResetAllCalibrationData()
		{
			ResetCalibrationStepLowerLift();
			ResetCalibrationStepFirstWeight();
			ResetCalibrationStepSecondWeight();
		}
	}
}
