/*
 * Holds a strategy's per-account, per-day state as integer and flag values stored under their own
 * Guid key. ClearState returns the values to their starting state, and Clone starts the next day's
 * row from the current one.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Ats.App.Core
{
    public class AlphaStateMachine : AlphaEntity
    {
        public AlphaStateMachine()
            : base()
        {
            AlphaStateMachineId = Guid.NewGuid();
            // The row starts on 1990-01-01 with both flags off until a real day is set.
            TradingDay = new DateTime(1990, 1, 1);
            IsOpenRefuse = false;
            IsDoing = false;
        }

        [Required]
        [System.ComponentModel.DataAnnotations.Key]
        public Guid AlphaStateMachineId { get; set; }

        public int Flag { get; set; }

        public int TargetFlag { get; set; }

        public int KN { get; set; }

        public int KN_Trd { get; set; }

        public int PN { get; set; }

        public int PN_Trd { get; set; }

        public bool IsDoing { get; set; }

        public bool IsOpenRefuse { get; set; }

        public int OldFlag { get; set; }

        /// <summary>
        /// OldFlag is not reset here.
        /// </summary>
        public void ClearState()
        {
            this.Flag = 0;
            this.TargetFlag = 0;
            this.KN = 0;
            this.KN_Trd = 0;
            this.PN = 0;
            this.PN_Trd = 0;
            this.IsOpenRefuse = false;
            this.IsDoing = false;
        }

        public AlphaStateMachine Clone(DateTime nextDay)
        {
            // The new Guid comes from the constructor. IsOpenRefuse and OldFlag are not copied, so
            // the clone starts with IsOpenRefuse false and OldFlag 0. nextDay is stored as given,
            // time part included.
            return new AlphaStateMachine
            {
                TradingDay = nextDay,
                AlphaAccountId = this.AlphaAccountId,

                Flag = this.Flag,
                TargetFlag = this.TargetFlag,
                IsDoing = this.IsDoing,

                KN = this.KN,
                KN_Trd = this.KN_Trd,
                PN = this.PN,
                PN_Trd = this.PN_Trd
            };
        }

        public override string ToString()
        {
            string str = "";
            str = str + "AlphaAccountId=" + this.AlphaAccountId;
            str = str + ",TradingDay=" + this.TradingDay.ToShortDateString();
            str = str + ",Flag=" + this.Flag;
            str = str + ",TargetFlag=" + this.TargetFlag;
            str = str + ",KN=" + this.KN;
            str = str + ",KN_Trd=" + this.KN_Trd;
            str = str + ",PN=" + this.PN;
            str = str + ",PN_Trd=" + this.PN_Trd;
            str = str + ",IsDoing=" + this.IsDoing;

            return str;
        }
    }
}
