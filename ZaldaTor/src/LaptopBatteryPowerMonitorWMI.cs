/*
 * Reads every Win32_Battery instance through the scope held in computerDetails.connectScope and
 * flattens each one into PROPERTY/VALUE rows of a two-column DataTable. Coded WMI values become
 * text through switch tables. Times and voltages are range-checked, converted and given a suffix,
 * and values outside the accepted ranges are shown as NA. A null scope returns null, and any
 * exception is shown in an ErrorAndAlerts window before null is returned.
 */
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace ZaldaTor
{
    public class LaptopBatteryPowerMonitorWMI
    {
        
        /// <summary>
        /// Returns fourteen rows per battery in a fixed order, with all batteries appended to the
        /// same table. With no battery present, the table has its columns but no rows.
        /// </summary>
        public DataTable remoteBatteryMonitor()
        {
            try
            {
                // The scope is not opened here; the method uses whatever
                // computerDetails.connectScope holds when it runs.
                ManagementScope scope = computerDetails.connectScope;//import management scope

                if (scope != null)// if scope is not equal to null then get data from wmi query
                {
                    DataTable DT = new DataTable();
                    DT.Columns.Add(new DataColumn("PROPERTY", typeof(string)));
                    DT.Columns.Add(new DataColumn("VALUE", typeof(string)));
                    
                    // A SelectQuery with only a class name selects all properties of every
                    // Win32_Battery instance on the target.
                    SelectQuery query = new SelectQuery("Win32_Battery");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                    ManagementObjectCollection objects = searcher.Get();
                    
                    foreach (ManagementObject mobj in objects)
                    {
                       
                        // Every text starts empty, so a code that no switch case matches shows as
                        // an empty value rather than a missing row.
                        string BatteryStatus = "", Availability = "", Chemistry = "", remainingPower = "", Voltage="", runTime="", setTime="", timeOnBattery="", timeCharge="";

                        DataRow DR;

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Computer Name";
                        // The first row of each battery block names the computer from
                        // computerDetails.computerName, or is empty if that is null.
                        DR["VALUE"] = computerDetails.computerName ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Battery Name";
                        DR["VALUE"] = System.Convert.ToString(mobj["Name"]);
                        DT.Rows.Add(DR);
                        
                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Unique ID";
                        DR["VALUE"] = System.Convert.ToString(mobj["DeviceID"]);
                        DT.Rows.Add(DR);

                        // The property is compared as text, so a status of 2 becomes the AC
                        // message and codes outside 1 to 11 leave the field empty. A null property
                        // throws here, and the outer catch turns that into the error window.
                        switch (mobj["BatteryStatus"].ToString())
                        {
                            case "1": BatteryStatus = "The battery is discharging."; break;
                            case "2": BatteryStatus = "The system has access to AC so no battery is being discharged. However, the battery is not necessarily charging."; break;
                            case "3": BatteryStatus = "Fully Charged"; break;
                            case "4": BatteryStatus = "Low"; break;
                            case "5": BatteryStatus = "Critical"; break;
                            case "6": BatteryStatus = "Charging"; break;
                            case "7": BatteryStatus = "Charging and High"; break;
                            case "8": BatteryStatus = "Charging and Low"; break;
                            case "9": BatteryStatus = "Charging and Critical"; break;
                            case "10": BatteryStatus = "Undefined"; break;
                            case "11": BatteryStatus = "Partially Charged"; break;
                        }

                        // Availability codes 1 to 17 map to text; any other code leaves the field
                        // empty.
                        switch (mobj["Availability"].ToString())
                        {
                            case "1": Availability = "Other"; break;
                            case "2": Availability = "Unknown"; break;
                            case "3": Availability = "Running or Full Power"; break;
                            case "4": Availability = "Warning"; break;
                            case "5": Availability = "In Test"; break;
                            case "6": Availability = "Not Applicable"; break;
                            case "7": Availability = "Power Off"; break;
                            case "8": Availability = "Off Line"; break;
                            case "9": Availability = "Off Duty"; break;
                            case "10": Availability = "Degraded"; break;
                            case "11": Availability = "Not Installed"; break;
                            case "12": Availability = "Install Error"; break;
                            case "13": Availability = "Power Save - Unknown The device is known to be in a power save mode, but its exact status is unknown"; break;
                            case "14": Availability = "Power Save - Low Power Mode The device is in a power save state but still functioning, and may exhibit degraded performance."; break;
                            case "15": Availability = "Power Save - Standby The device is not functioning, but could be brought to full power quickly."; break;
                            case "16": Availability = "Power Cycle"; break;
                            case "17": Availability = "Power Save - Warning The device is in a warning state, though also in a power save mode."; break;
                        }
                        // Codes other than 1 to 8 leave Chemistry empty.
                        switch (mobj["Chemistry"].ToString())//get chemistry of battery if exists
                        {
                            case "1": Chemistry = "Other"; break;
                            case "2": Chemistry = "Unknown"; break;
                            case "3": Chemistry = "Lead Acid"; break;
                            case "4": Chemistry = "Nickel Cadmium"; break;
                            case "5": Chemistry = "Nickel Metal Hydride"; break;
                            case "6": Chemistry = "Lithium-ion"; break;
                            case "7": Chemistry = "Zinc air"; break;
                            case "8": Chemistry = "Lithium Polymer"; break;
                        }

                        // Values up to 100 are kept as the bare number without a percent sign, so
                        // 85 gives "85". Anything above 100 is shown as "100%".
                        if (System.Convert.ToInt16(mobj["EstimatedChargeRemaining"]) <= 100)//convert remaining power to string
                        {                         
                            remainingPower = mobj["EstimatedChargeRemaining"].ToString();
                        }     
                        else
                        {
                            remainingPower = "100%"; 
                        }
                       

                        // Negative values and the one excluded constant give NA. Otherwise the
                        // value goes through integer division by 1000, so 11100 becomes "11-v" and
                        // the fraction is dropped.
                        if (System.Convert.ToInt64(mobj["DesignVoltage"]) >= 0 && System.Convert.ToInt64(mobj["DesignVoltage"]) != 3435973836)//convert battery voltage to volts
                        {
                            Voltage = (System.Convert.ToInt64(mobj["DesignVoltage"]) / 1000).ToString() + "-v";//battery voltage
                        }
                        else
                        {
                            Voltage = "NA";
                        }

                        // Two checks guard the run time. The outer one excludes the large constant
                        // on the 64-bit value, and the inner one excludes negatives and a second
                        // constant on the 32-bit value. Failing either gives NA.
                        if (System.Convert.ToInt64(mobj["EstimatedRuntime"]) != 3435973836)//convert runTime to number
                        {
                            if (System.Convert.ToInt32(mobj["EstimatedRuntime"]) >= 0 && System.Convert.ToInt32(mobj["EstimatedRuntime"]) != 71582788)//converts runtime to hours
                            {
                                long estRunTime = System.Convert.ToInt64(mobj["EstimatedRuntime"]);
                                // Dividing by 60f gives fractional hours, so 150 becomes 2.5 and
                                // is formatted as "2.50-hour".
                                float estRunTimeInHours = (float)(estRunTime / 60f);
                                 runTime = estRunTimeInHours.ToString("0.00") + "-hour";//estimated run time
                            }
                            else
                            {
                                runTime = "NA";
                                
                            }
                        }
                        else
                        {
                            runTime = "NA";
                            
                        }
                        
                        // Same rule as run time but in a single check: non-negative and not the
                        // excluded constant, then divided by 60, so 90 shows as "1.50-hour".
                        if (System.Convert.ToInt64(mobj["MaxRechargeTime"]) >= 0 && System.Convert.ToInt64(mobj["MaxRechargeTime"]) != 3435973836)//convert to hours
                        {
                            long eSetTime = System.Convert.ToInt64(mobj["MaxRechargeTime"]);
                            float eSetTotSet = (float)(eSetTime / 60f);
                             setTime = eSetTotSet.ToString("0.00") + "-hour";
                        }
                        else
                        {
                            setTime = "NA";
                            
                        }

                        // Accepted only from 0 to 1000 and when not the excluded constant. The
                        // number is not converted, only given the "-ms" suffix, so 42 shows as
                        // "42-ms".
                        if (System.Convert.ToInt64(mobj["TimeOnBattery"]) >= 0 && System.Convert.ToInt64(mobj["TimeOnBattery"]) != 3435973836 && System.Convert.ToInt32(mobj["TimeOnBattery"])<=1000)
                        {
                            long TimeOnBatteryInMs = System.Convert.ToInt64(mobj["TimeOnBattery"]);
                             timeOnBattery = TimeOnBatteryInMs.ToString() + "-ms";//time on battery before switch to AC
                        }
                        else
                        {
                            timeOnBattery = "NA";
                            
                        }

                        // Uses the same 0 to 1000 window as time on battery, but the accepted
                        // value is divided by 60 like the other times, so 120 shows as
                        // "2.00-hour".
                        if (System.Convert.ToInt64(mobj["TimeToFullCharge"]) >= 0 && System.Convert.ToInt64(mobj["TimeToFullCharge"]) != 3435973836 && System.Convert.ToInt32(mobj["TimeToFullCharge"]) <= 1000)//converts time to full charge to hours
                        {
                            long TimeChargeFully = System.Convert.ToInt64(mobj["TimeToFullCharge"]);
                            float etChargeTime = (float)(TimeChargeFully / 60f);
                             timeCharge = etChargeTime.ToString("0.00") + "-hour";//time to charge fully
                        }
                        else
                        {
                            timeCharge = "NA";
                            
                        }
                        
                        // The derived texts are written after the identity rows, so the row order
                        // stays fixed whichever checks passed. The ?? fallbacks never apply, since
                        // every text was initialised.
                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Remaining Power";
                        DR["VALUE"] = remainingPower ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Battery Status";
                        DR["VALUE"] = BatteryStatus ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Estimated Run Time";
                        DR["VALUE"] = runTime ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Availability";
                        DR["VALUE"] = Availability ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Chemistry";
                        DR["VALUE"] = Chemistry ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        // Caption and Description are read straight from WMI with
                        // Convert.ToString, which yields an empty string for a null value.
                        DR["PROPERTY"] = "Caption";
                        DR["VALUE"] = System.Convert.ToString(mobj["Caption"]);
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Description";
                        DR["VALUE"] = System.Convert.ToString(mobj["Description"]);
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Design Voltage";
                        DR["VALUE"] = Voltage ?? "";
                        DT.Rows.Add(DR);


                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Max Recharge Time";
                        DR["VALUE"] = setTime ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Time On Battery";
                        DR["VALUE"] = timeOnBattery ?? "";
                        DT.Rows.Add(DR);

                        DR = DT.NewRow();
                        DR["PROPERTY"] = "Time To Charge Fully";
                        DR["VALUE"] = timeCharge ?? "";
                        DT.Rows.Add(DR);
                    }
                    return DT;
                }

                // Reached only when the scope is null.
                return null;
            }
            catch (System.Exception ex)
            {
                // The error is shown in a window and the method falls through to return null, so
                // callers get null both for a failure and for a missing scope.
                ErrorAndAlerts error = new ErrorAndAlerts();
                error.contentMsg = ex.Message.ToString();
                error.Show();
            }
            return null;
        }

    }
}
