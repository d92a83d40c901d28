/*
 * Stores one trading task of an account: instrument, side, limit price, algorithm id and target
 * volume, with traded and pending volumes tracked against it. Its computed volume properties use
 * the same arithmetic as AlphaOrder's, and IsComplete defers to Method.IsCompleted on the task
 * status.
 */
using Ats.Core;
using System;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class AlphaTask : AlphaEntity
    {
        public AlphaTask()
            : base()
        {
            TaskId = Guid.NewGuid();
            // Each task gets a new key, and its trading day is today's local date.
            TradingDay = DateTime.Now.Date;
        }

        [Required]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid TaskId { get; set; }

        public string InstrumentId { get; set; }

        public string ExchangeId { get; set; }

        public EnumMQOrderStatus TaskStatus { get; set; }

        public EnumBuySell Direction { get; set; }

        public int Volume { get; set; }

        public int VolumeTraded { get; set; }

        public int VolumePending { get; set; }

        public int AlgoID { get; set; }

        public double LimitPrice { get; set; }

        public bool IfTrigCancel { get; set; }

        public int VolumeAvaible
        {
            get
            {
                // Example: Volume 500, VolumeTraded 100 and VolumePending 150 give VolumeSubmit
                // 250, VolumeAvaible 250 and VolumeLeft 400.
                return this.Volume - this.VolumeSubmit;
            }
        }

        public int VolumeSubmit
        {
            get
            {
                return this.VolumeTraded + this.VolumePending;
            }
        }

        public int VolumeLeft
        {
            get
            {
                return this.Volume - this.VolumeTraded;
            }
        }

        public bool IsComplete
        {
            get
            {
                return Method.IsCompleted(TaskStatus);
            }
        }

        public override string ToString()
        {
            string str = "";
            str += "Task:";
            // Direction, volume and instrument are joined with no separators between them.
            str += Direction.ToString() + Volume.ToString() + "股" + InstrumentId;
            str += ",成交=" + VolumeTraded;

            str += "[" + TaskStatus.ToString() + "]";
            str += ",IfTrigCancel=" + IfTrigCancel.ToString();
            str += ",IsComplete=" + IsComplete.ToString();
            str += ",ID=" + TaskId.ToString();
            return str;
        }
    }
}
