/*
 * Describes when something runs, either once or on a daily, weekly, monthly, quarterly or yearly
 * schedule, and turns that description into German display text. The caller sets the fields;
 * toString reads them and builds either a one-off or a recurring phrase. For weekly schedules,
 * toString asks GetWeekDays to condense the seven nullable day flags. Apart from a missing
 * StartTime, no combination of fields is rejected, and options that match no branch simply add no
 * text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.Time;

namespace TaldaLia.Bradefen.WebServices.Entities.Time
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class TimingSettingDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? StartTime
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? EndTime
        {
            get;
            set;
        }

        /// <summary>
        /// Interval selects the recurring phrase in toString and is only read when Repeat is true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TimingSettingsIntervalKinds? Interval
        {
            get;
            set;
        }

        /// <summary>
        /// DaySeedOption and SelectedDayOption are only read for monthly schedules, where they give
        /// the ordinal and the weekday, e.g. First and Monday produce "ersten Montag ".
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ChecklistRecurrenceDaySeedOption? DaySeedOption
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RecurrenceDayOption? SelectedDayOption
        {
            get;
            set;
        }

        /// <summary>
        /// Only Repeat == true counts as recurring; null and false both produce the one-off text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Repeat
        {
            get;
            set;
        }

        #region week days

        /// <summary>
        /// The day flags are only read through GetWeekDays for weekly schedules. A null flag counts
        /// as not selected in the day list, but it blocks the weekday and weekend shortcuts, which
        /// need explicit false values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Monday
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Tuesday
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Wednesday
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Thursday
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Friday
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Saturday
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? Sunday
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Builds the display text in one pass. A missing StartTime returns an error message at
        /// once, and Repeat other than true gives a one-off phrase with full date and time. Repeat
        /// true gives an interval phrase followed by a time-of-day part. Example: Repeat true,
        /// Weekly, Monday to Friday true, Saturday and Sunday false, 08:00 to 17:00 yields "
        /// Wöchentlich wochentags von 08:00 bis 17:00 ", with times in the current culture's short
        /// time pattern.
        /// </summary>
        public string toString()
        {
            var sVollstaendig = string.Empty;
            if (this == null)
                return "Keine Zeiteinstellungen getroffen";
            var ts = this;
            // Every later branch formats StartTime, so without it the method returns this message
            // instead of schedule text.
            if (this.StartTime == null)
            {
                return "Ungültige Zeiteinstellung - keine Startzeit eingestellt!";
            }
            if (ts.Repeat != true)
            {

                // The "g" format gives the culture's short date plus short time. Without EndTime
                // the text names a single moment; otherwise it names a range of full dates and
                // times.
                sVollstaendig += (this.EndTime == null ? " Am  " + this.StartTime.Value.ToString("g") : "von " + this.StartTime.Value.ToString("g") + " bis " + this.EndTime.Value.ToString("g"));


            }
            else
            {
                // An Interval that is null or matches none of these kinds adds no label, leaving
                // only the time part.
                if (ts.Interval == TimingSettingsIntervalKinds.Daily)
                {
                    sVollstaendig += " Täglich ";
                }
                else if (ts.Interval == TimingSettingsIntervalKinds.Weekly)
                {
                    sVollstaendig += " Wöchentlich ";
                    sVollstaendig += GetWeekDays(ts);
                }
                else if (ts.Interval == TimingSettingsIntervalKinds.Monthly)
                {
                    sVollstaendig += "Monatlich, am ";
                    // A DaySeedOption or SelectedDayOption that is null or matches no branch adds
                    // nothing, so the text can go straight from "Monatlich, am " to the time part.
                    if (ts.DaySeedOption == ChecklistRecurrenceDaySeedOption.First)
                    {
                        sVollstaendig += "ersten ";
                    }
                    else if (ts.DaySeedOption == ChecklistRecurrenceDaySeedOption.Second)
                    {
                        sVollstaendig += "zweiten ";
                    }
                    else if (ts.DaySeedOption == ChecklistRecurrenceDaySeedOption.Third)
                    {
                        sVollstaendig += "dritten ";
                    }
                    else if (ts.DaySeedOption == ChecklistRecurrenceDaySeedOption.Fourth)
                    {
                        sVollstaendig += "vierten ";
                    }
                    else if (ts.DaySeedOption == ChecklistRecurrenceDaySeedOption.Last)
                    {
                        sVollstaendig += "letzten ";
                    }
                    if (ts.SelectedDayOption == RecurrenceDayOption.Monday)
                    {
                        sVollstaendig += "Montag ";
                    }
                    else if (ts.SelectedDayOption == RecurrenceDayOption.Tuesday)
                    {
                        sVollstaendig += "Dienstag ";
                    }
                    else if (ts.SelectedDayOption == RecurrenceDayOption.Wednesday)
                    {
                        sVollstaendig += "Mittwoch ";
                    }
                    else if (ts.SelectedDayOption == RecurrenceDayOption.Thursday)
                    {
                        sVollstaendig += "Donnerstag ";
                    }
                    else if (ts.SelectedDayOption == RecurrenceDayOption.Friday)
                    {
                        sVollstaendig += "Freitag ";
                    }
                    else if (ts.SelectedDayOption == RecurrenceDayOption.Saturday)
                    {
                        sVollstaendig += "Samstag ";
                    }
                    else if (ts.SelectedDayOption == RecurrenceDayOption.Sunday)
                    {
                        sVollstaendig += "Sonntag ";
                    }
                }
                else if (ts.Interval == TimingSettingsIntervalKinds.Quarterly)
                {
                    sVollstaendig += "Quartalsweise ";
                }
                else if (ts.Interval == TimingSettingsIntervalKinds.Yearly)
                {
                    sVollstaendig += "Jährlich ";
                }
                // Recurring text shows only times of day, not dates. StartTime is known to be set
                // from the check above, so GetValueOrDefault returns its real value. With no
                // EndTime the result looks like "um 08:00 ", otherwise like "von 08:00 bis 17:00
                // ".
                sVollstaendig += (this.EndTime == null ? string.Format("um {0} ", this.StartTime.GetValueOrDefault().ToShortTimeString()) : string.Format("von {0} bis {1} ", this.StartTime.GetValueOrDefault().ToShortTimeString(), this.EndTime.Value.ToShortTimeString()));
            }

            return sVollstaendig;
        }

        /// <summary>
        /// Condenses the weekly day flags into one phrase, with checks run in this order. All seven
        /// true gives "jeden Tag ". Monday to Friday true with Saturday and Sunday explicitly false
        /// gives "wochentags ". Monday to Friday explicitly false with both weekend days true gives
        /// "am Wochenende ". Otherwise the selected days are listed in week order, e.g. Monday and
        /// Wednesday give "Montag, Mittwoch ".
        /// </summary>
        private string GetWeekDays(TimingSettingDTO timingSetting)
        {
            if (timingSetting?.Monday != null && timingSetting.Monday.Value)
            {
                if (timingSetting?.Tuesday != null && timingSetting.Tuesday.Value)
                {
                    if (timingSetting?.Wednesday != null && timingSetting.Wednesday.Value)
                    {
                        if (timingSetting.Thursday != null && timingSetting.Thursday.Value)
                        {
                            if (timingSetting.Friday != null && timingSetting.Friday.Value)
                            {
                                if (timingSetting.Saturday != null && timingSetting.Saturday.Value)
                                {
                                    if (timingSetting.Sunday != null && timingSetting.Sunday.Value)
                                    {
                                        return "jeden Tag ";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // A null Saturday or Sunday fails this test, so Monday to Friday with unset weekend
            // flags falls through to the full list "Montag, Dienstag, Mittwoch, Donnerstag,
            // Freitag ".
            if (timingSetting?.Monday != null && timingSetting.Monday.Value)
            {
                if (timingSetting?.Tuesday != null && timingSetting.Tuesday.Value)
                {
                    if (timingSetting?.Wednesday != null && timingSetting.Wednesday.Value)
                    {
                        if (timingSetting.Thursday != null && timingSetting.Thursday.Value)
                        {
                            if (timingSetting.Friday != null && timingSetting.Friday.Value)
                            {
                                if (timingSetting.Saturday != null && !timingSetting.Saturday.Value)
                                {
                                    if (timingSetting.Sunday != null && !timingSetting.Sunday.Value)
                                    {
                                        return "wochentags ";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (timingSetting?.Monday != null && !timingSetting.Monday.Value)
            {
                if (timingSetting.Tuesday != null && !timingSetting.Tuesday.Value)
                {
                    if (timingSetting?.Wednesday != null && !timingSetting.Wednesday.Value)
                    {
                        if (timingSetting.Thursday != null && !timingSetting.Thursday.Value)
                        {
                            if (timingSetting.Friday != null && !timingSetting.Friday.Value)
                            {
                                if (timingSetting.Saturday != null && timingSetting.Saturday.Value)
                                {
                                    if (timingSetting.Sunday != null && timingSetting.Sunday.Value)
                                    {
                                        return "am Wochenende ";
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Only flags that are true are added; with none selected the join is empty and the
            // method returns a single space.
            List<string> days = new List<string>();
            if (timingSetting?.Monday != null && timingSetting.Monday.Value)
                days.Add("Montag");
            if (timingSetting?.Tuesday != null && timingSetting.Tuesday.Value)
                days.Add("Dienstag");
            if (timingSetting?.Wednesday != null && timingSetting.Wednesday.Value)
                days.Add("Mittwoch");
            if (timingSetting?.Thursday != null && timingSetting.Thursday.Value)
                days.Add("Donnerstag");
            if (timingSetting?.Friday != null && timingSetting.Friday.Value)
                days.Add("Freitag");
            if (timingSetting?.Saturday != null && timingSetting.Saturday.Value)
                days.Add("Samstag");
            if (timingSetting?.Sunday != null && timingSetting.Sunday.Value)
                days.Add("Sonntag");

            return String.Join(", ", days) + " ";
        }
    }
}
