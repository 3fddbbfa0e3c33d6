/*
 * One prize rung of the ladder: a position label and a prize label beside a panel that holds the
 * player controls placed on this rung. positionName and prizeName are copied into the labels only
 * in Load, so they must be set before the control is first shown. The player methods scan the
 * panel's children, skip anything that is not a ucGamePlayer and match players by their
 * PlayerNumber string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucShowPrize : UserControl
    {
        private int thisIndex;
        public string positionName;
        public string prizeName;

        public ucShowPrize()
        {
            InitializeComponent();
        }

        private void ucShowPrize_Load(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
            alblPosition.Text = positionName;
            alblPrizeName.Text = prizeName;
        }

        public IEnumerable<ucGamePlayer> Players
        {
            // Lazily enumerates the live child collection, so it reflects players added
            // afterwards.
            get { return pnlPlayer.Controls.OfType<ucGamePlayer>(); }
        }

        /// <summary>
        /// Returns the first player whose PlayerNumber equals BuzzNo, or null when none matches.
        /// </summary>
        public ucGamePlayer returnPlayer(string BuzzNo)
        {
            ucGamePlayer myGamePlayer = null;
            foreach (Control ctrl in pnlPlayer.Controls)
            {
                if (ctrl is ucGamePlayer)
                {
                    ucGamePlayer thisGamePlayer = (ucGamePlayer)ctrl;
                    if (thisGamePlayer.PlayerNumber == BuzzNo)
                    {
                        myGamePlayer = thisGamePlayer;
                        break;
                    }
                }
            }
            return myGamePlayer ;
        }

        public void addPlayer(ucGamePlayer ucGP)
        {
            pnlPlayer.Controls.Add(ucGP);
        }

        public int Index
        {
            get { return thisIndex; }
            set { thisIndex = value; }
        }

        public void ResetColor(string BuzzNo, Color DefaultCol, Color ActiveCol)
        {
            // Every player is reset to DefaultCol first, then any whose number matches BuzzNo gets
            // ActiveCol. If nothing matches, all are left at the default colour.
            foreach (Control ctrl in pnlPlayer.Controls)
            {
                if (ctrl is ucGamePlayer)
                {
                    ucGamePlayer thisGamePlayer = (ucGamePlayer)ctrl;
                    thisGamePlayer.PlayerNumberColor = DefaultCol;
                    if (thisGamePlayer.PlayerNumber == BuzzNo)
                    {
                        thisGamePlayer.PlayerNumberColor = ActiveCol;
                    }
                }
            }
        }

        /// <summary>
        /// Unlike Players, this builds a new list in panel order, so later additions do not change
        /// it.
        /// </summary>
        public List<ucGamePlayer> ReturnGamePlayers()
        {
            List<ucGamePlayer> GamePlayerLists = new List<ucGamePlayer>();

            foreach (Control ctrl in pnlPlayer.Controls)
            {
                if (ctrl is ucGamePlayer)
                {
                    ucGamePlayer thisGamePlayer = (ucGamePlayer)ctrl;
                    GamePlayerLists.Add(thisGamePlayer);
                }
            }
            return GamePlayerLists;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;       //Turn on WS_EX_COMPOSITED to reduce flickering
                return cp;
            }
        }
    }
}
