/*
 * Provides a form for editing player names, with one ucPlayerName row per player stacked in a
 * scrolling flow panel. Names are kept in GlobalVariables.PlayerPath in a file named after the
 * player count, such as "4players.db", with one name per line, so each count has its own saved
 * list. The constructor builds the rows before the Load handler focuses the first one. Add and
 * Remove change the row count within the configured minimum and maximum, and pull names from that
 * count's file when one exists. Save & Exit rejects blank names, writes the file, and has the open
 * GamePlay form refresh its names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Trivia_Ladder_Pro.AppCode;
using Trivia_Ladder_Pro.Properties;

namespace Trivia_Ladder_Pro
{
    public class PlayerSettingsTab : Form
    {
        /// <summary>
        /// Set by getfrmGamePlay just before it is used, so that UpdatePlayerNames can be called on
        /// the game form after a save.
        /// </summary>
        GamePlay FGP;

        private Panel pnlTop;
        private Panel pnlbottom;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Glass.GlassButton gbtnExit;
        private Panel pnlControl;
        private FlowLayoutPanel pnlMiddle;
        private Glass.GlassButton gbtnRemove;
        private Glass.GlassButton gbtnAdd;
        private Label Label2;
        private ToolTip toolTip1;
        private Glass.GlassButton gbtnRefresh;
        private System.ComponentModel.IContainer components = null;

        public PlayerSettingsTab()
        {
            InitializeComponent();

            // SetFocus in the Load handler indexes the first row, so the rows must be built here
            // and at least one must exist.
            LoadPlayerNames();
        }

        /// <summary>
        /// The Add, Remove and Refresh panel is disabled while a game is running, so the player
        /// count cannot change mid-game.
        /// </summary>
        private void frmSetPlayerNames_Load(System.Object sender, System.EventArgs e)
        {
            //Controls on GameON.
            if (GlobalVariables.GameON)
                pnlControl.Enabled = false;
            else
                pnlControl.Enabled = true;
            SetFocus();
        }

        #region Methods

        /// <summary>
        /// Player names are loaded I/O Player path from the amount of PlayingPlayerCount, genrating a new file with a default name incase not available.
        /// </summary>
        public void LoadPlayerNames()
        {
            try
            {
                ClearContainer();

                int i = GlobalVariables.PlayingPlayerCount;
                // With a count of 4 this gives PlayerPath\4players.db.
                string PlayerFile = Path.Combine(GlobalVariables.PlayerPath, i + "players.db");

                if (File.Exists(PlayerFile))
                {
                    string[] names = File.ReadAllLines(PlayerFile);
                    // Only the first i lines are used and extra lines are ignored; a file with
                    // fewer than i lines throws here and falls through to LoadOnError.
                    for(int j = 0; j <= i - 1; j++)
                    {
                        ucPlayerName player = new ucPlayerName();
                        player.LableText = "Player " + (j + 1);
                        player.PlayerName = names[j];
                        pnlMiddle.Controls.Add(player);
                    }
                }
                else
                {
                    // With no saved file each row defaults to its own label, "Player 1", "Player
                    // 2" and so on.
                    for (int j = 0; j <= i - 1; j++)
                    {
                        ucPlayerName player = new ucPlayerName();
                        player.LableText = "Player " + (j + 1);
                        player.PlayerName = player.LableText;
                        pnlMiddle.Controls.Add(player);
                    }
                }
            }
            catch { LoadOnError(); }
        }

        /// <summary>
        /// Saving Players I/O Player path from the amount of PlayingPlayerCount, if not available than genrating a new, with the latest players name.
        /// </summary>
        private bool SavePlayerNames()
        {
            try
            {
                // The count comes from the rows on screen, so the file name and the number of
                // lines always match what is saved.
                GlobalVariables.PlayingPlayerCount = pnlMiddle.Controls.Count;
                int i = GlobalVariables.PlayingPlayerCount;
                string PlayerFile = Path.Combine(GlobalVariables.PlayerPath, i + "players.db");
                string[] UserNames = new string[i];
                int g = 0;

                if (File.Exists(PlayerFile))
                    File.Delete(PlayerFile);

                // Line k of the file follows the panel's control order, which is Player k+1.
                foreach (ucPlayerName player in pnlMiddle.Controls)
                {
                    UserNames[g] = player.PlayerName;
                    g += 1;
                }
                File.WriteAllLines(PlayerFile, UserNames);
                return true;
            }
            catch
            {
                // Any exception ends as false, and the caller then shows the save error.
                return false;
            }
        }

        /// <summary>
        /// This will take execption if the amount of player required is not available in PlayerPath;
        /// </summary>
        private void LoadOnError()
        {
            MessageBox.Show(this, "Error! Loading default names.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            ClearContainer();
            // The list is rebuilt from PlayingPlayerCount alone, without reading any file.
            for (int j = 0; j <= GlobalVariables.PlayingPlayerCount - 1; j++)
            {
                ucPlayerName player = new ucPlayerName();
                player.LableText = "Player " + (j + 1);
                player.PlayerName = player.LableText;
                pnlMiddle.Controls.Add(player);
            }
        }
        #endregion

        #region Event Handling

        private void pnlMiddle_Scroll(object sender, ScrollEventArgs e)
        {
            // Forces the panel and its rows to repaint while the user scrolls.
            pnlMiddle.Refresh();
        }

        public void SetFocus()
        {
            // Throws if the panel is empty or its first control is not a ucPlayerName.
            ucPlayerName ucPlayerName = (ucPlayerName)pnlMiddle.Controls[0];
            ucPlayerName.Focus();
            foreach (Control ctrl in ucPlayerName.Controls)
            {
                if (ctrl is TextBox)
                {
                    TextBox txt = (TextBox)ctrl;
                    // Only the first TextBox inside the row receives the tab order and focus.
                    txt.TabIndex = 0;
                    txt.Focus();
                    break;
                }
            }
        }

        private void gbtnExit_Click(object sender, EventArgs e)
        {
            // Validation failure returns early, so nothing is saved and the tab is not switched.
            if (IsTextEmpty(pnlMiddle))
            {
                MessageBox.Show(this, "Don't keep any text box empty or blank.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (SavePlayerNames())
                {
                    MessageBox.Show(this, "Player Names Successfully Saved.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // getfrmGamePlay must run first so that FGP refers to a live GamePlay form
                    // before UpdatePlayerNames is called.
                    getfrmGamePlay();
                    FGP.UpdatePlayerNames();
                }
                else
                    MessageBox.Show(this, "Error occurred while saving.", GlobalVariables.ApplicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // This runs after both a successful save and a failed one.
                Functions.SelectTabIndex(0);
            }
        }

        /// <summary>
        /// Returns true at the first row with an empty or blank name and focuses that row's first
        /// child control. Controls that are not ucPlayerName are skipped, and an empty panel
        /// returns false.
        /// </summary>
        private bool IsTextEmpty(Control ControlName)
        {
            bool result = false;
            foreach (Control ctrl in ControlName.Controls)
            {
                if (ctrl is ucPlayerName)
                {
                    ucPlayerName item = (ucPlayerName)ctrl;
                    if (string.IsNullOrEmpty(item.PlayerName) || Functions.IsTextBlank(item.PlayerName))
                    {
                        item.Controls[0].Focus();
                        result = true;
                        break;
                    }
                    else
                        result = false;
                }
            }
            return result;
        }

        private void ClearContainer()
        {
            // The count is taken once because each removal shrinks the collection, so the loop
            // always takes index 0. Each row is disposed because removing it does not.
            int cnt = pnlMiddle.Controls.Count;
            if (cnt > 0)
                for (int k = 0; k < cnt; k++)
                {
                    ucPlayerName uc = (ucPlayerName)pnlMiddle.Controls[0];
                    pnlMiddle.Controls.Remove(uc);
                    uc.Dispose();
                }
        }

        private void gbtnAdd_Click(object sender, EventArgs e)
        {
            ucPlayerName player = new ucPlayerName();

            int count = pnlMiddle.Controls.Count;

            if (count < GlobalVariables.MaximumPlayerCount)
            {
                player.LableText = "Player " + (count + 1);
                player.PlayerName = player.LableText;

                pnlMiddle.Controls.Add(player);
                // Scrolls to the bottom so the new row is visible.
                pnlMiddle.AutoScrollPosition = new Point(0, pnlMiddle.VerticalScroll.Maximum);

                count = pnlMiddle.Controls.Count;
                // If a file exists for the new count, every row is rebuilt from it and any names
                // typed on screen are replaced; otherwise the rows stay as they are. For example,
                // going from 3 to 4 rows with 4players.db present reloads all four names.
                CheckPlayerNames(count);
            }
        }

        private void gbtnRemove_Click(object sender, EventArgs e)
        {
            int count = pnlMiddle.Controls.Count;
            if (count > GlobalVariables.MinimumPlayerCount)
            {
                // The last row, the bottom one, is always the row removed.
                ucPlayerName selectedControl = (ucPlayerName)pnlMiddle.Controls[count - 1];

                pnlMiddle.Controls.Remove(selectedControl);
                selectedControl.Dispose();
                pnlMiddle.AutoScrollPosition = new Point(0, pnlMiddle.VerticalScroll.Maximum);

                count = pnlMiddle.Controls.Count;
                // As with Add, the rows are reloaded from the new count's file when that file
                // exists.
                CheckPlayerNames(count);
            }
        }

        private void CheckPlayerNames(int count)
        {
            // Unlike LoadPlayerNames, this method has no try/catch, so a file with fewer than
            // count lines throws out of the click handler.
            string PlayerFile = Path.Combine(GlobalVariables.PlayerPath, count + "players.db");
            if (File.Exists(PlayerFile))
            {
                ClearContainer();
                string[] names = File.ReadAllLines(PlayerFile);
                for (int j = 0; j <= count - 1; j++)
                {
                    ucPlayerName player = new ucPlayerName();
                    player.LableText = "Player " + (j + 1);
                    player.PlayerName = names[j];
                    pnlMiddle.Controls.Add(player);
                }
            }
        }

        private void gbtnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads using GlobalVariables.PlayingPlayerCount, which only Save updates here, so
            // unsaved rows and edits are dropped.
            LoadPlayerNames();
        }

        /// <summary>
        /// Uses the first open GamePlay form. Each non-GamePlay form checked before it creates a
        /// new GamePlay if FGP is null or disposed.
        /// </summary>
        void getfrmGamePlay()
        {
            FormCollection fc = Application.OpenForms;
            foreach (Form frm in fc)
            {
                if (frm is GamePlay)
                {
                    FGP = null;
                    FGP = (GamePlay)frm;
                    break;
                }
                else if (FGP == null || FGP.IsDisposed)
                    FGP = new GamePlay();
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which holds the tooltip, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four edge panels are docked around pnlMiddle, which fills the rest of the form.
        /// Because gbtnExit is the CancelButton, pressing Escape clicks it and runs the save path.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlbottom = new System.Windows.Forms.Panel();
            this.gbtnExit = new Glass.GlassButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.gbtnRefresh = new Glass.GlassButton();
            this.gbtnRemove = new Glass.GlassButton();
            this.gbtnAdd = new Glass.GlassButton();
            this.Label2 = new System.Windows.Forms.Label();
            this.pnlMiddle = new System.Windows.Forms.FlowLayoutPanel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlbottom.SuspendLayout();
            this.pnlControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(784, 74);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlbottom
            // 
            this.pnlbottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlbottom.Controls.Add(this.gbtnExit);
            this.pnlbottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlbottom.Location = new System.Drawing.Point(0, 479);
            this.pnlbottom.Name = "pnlbottom";
            this.pnlbottom.Size = new System.Drawing.Size(784, 83);
            this.pnlbottom.TabIndex = 4;
            // 
            // gbtnExit
            // 
            this.gbtnExit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnExit.BackColor = System.Drawing.Color.Red;
            this.gbtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbtnExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnExit.GlowColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.gbtnExit.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnExit.Location = new System.Drawing.Point(283, 19);
            this.gbtnExit.Name = "gbtnExit";
            this.gbtnExit.OuterBorderColor = System.Drawing.Color.DarkRed;
            this.gbtnExit.Size = new System.Drawing.Size(219, 42);
            this.gbtnExit.TabIndex = 1;
            this.gbtnExit.Text = "Save & Exit";
            this.toolTip1.SetToolTip(this.gbtnExit, "Click to Save and Exit the Settings.");
            this.gbtnExit.UseMnemonic = false;
            this.gbtnExit.Click += new System.EventHandler(this.gbtnExit_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 74);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(188, 405);
            this.pnlLeft.TabIndex = 2;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(596, 74);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(188, 405);
            this.pnlRight.TabIndex = 3;
            // 
            // pnlControl
            // 
            this.pnlControl.BackColor = System.Drawing.Color.Transparent;
            this.pnlControl.Controls.Add(this.gbtnRefresh);
            this.pnlControl.Controls.Add(this.gbtnRemove);
            this.pnlControl.Controls.Add(this.gbtnAdd);
            this.pnlControl.Controls.Add(this.Label2);
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControl.Location = new System.Drawing.Point(188, 74);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(408, 51);
            this.pnlControl.TabIndex = 5;
            // 
            // gbtnRefresh
            // 
            this.gbtnRefresh.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnRefresh.BackColor = System.Drawing.Color.Lime;
            this.gbtnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRefresh.GlowColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.gbtnRefresh.Image = Resources.refresh_16;
            this.gbtnRefresh.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.gbtnRefresh.Location = new System.Drawing.Point(341, 11);
            this.gbtnRefresh.Name = "gbtnRefresh";
            this.gbtnRefresh.OuterBorderColor = System.Drawing.Color.Green;
            this.gbtnRefresh.Size = new System.Drawing.Size(30, 30);
            this.gbtnRefresh.TabIndex = 25;
            this.gbtnRefresh.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.gbtnRefresh, "Reload Players as Selected.");
            this.gbtnRefresh.Click += new System.EventHandler(this.gbtnRefresh_Click);
            // 
            // gbtnRemove
            // 
            this.gbtnRemove.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnRemove.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.gbtnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnRemove.GlowColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.gbtnRemove.Image = Resources.subs_16;
            this.gbtnRemove.InnerBorderColor = System.Drawing.Color.Maroon;
            this.gbtnRemove.Location = new System.Drawing.Point(305, 11);
            this.gbtnRemove.Name = "gbtnRemove";
            this.gbtnRemove.OuterBorderColor = System.Drawing.Color.FromArgb(64, 0, 0);
            this.gbtnRemove.Size = new System.Drawing.Size(30, 30);
            this.gbtnRemove.TabIndex = 24;
            this.gbtnRemove.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolTip1.SetToolTip(this.gbtnRemove, "Remove a Player from Buttom.");
            this.gbtnRemove.Click += new System.EventHandler(this.gbtnRemove_Click);
            // 
            // gbtnAdd
            // 
            this.gbtnAdd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.gbtnAdd.BackColor = System.Drawing.Color.Aqua;
            this.gbtnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbtnAdd.Image = Resources.adds_16;
            this.gbtnAdd.InnerBorderColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.gbtnAdd.Location = new System.Drawing.Point(269, 11);
            this.gbtnAdd.Name = "gbtnAdd";
            this.gbtnAdd.OuterBorderColor = System.Drawing.Color.Teal;
            this.gbtnAdd.Size = new System.Drawing.Size(30, 30);
            this.gbtnAdd.TabIndex = 23;
            this.gbtnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.gbtnAdd, "Add a Player at the Buttom.");
            this.gbtnAdd.Click += new System.EventHandler(this.gbtnAdd_Click);
            // 
            // Label2
            // 
            this.Label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Label2.AutoSize = true;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.ForeColor = System.Drawing.Color.White;
            this.Label2.Location = new System.Drawing.Point(47, 18);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(178, 17);
            this.Label2.TabIndex = 22;
            this.Label2.Text = "Add or Remove Players";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.AutoScroll = true;
            this.pnlMiddle.BackColor = System.Drawing.Color.Transparent;
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(188, 125);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(408, 354);
            this.pnlMiddle.TabIndex = 6;
            this.pnlMiddle.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlMiddle_Scroll);
            // 
            // PlayerSettingsTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.CancelButton = this.gbtnExit;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlbottom);
            this.Controls.Add(this.pnlTop);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmSetPlayerNames";
            this.Text = "Add Player Names";
            this.Load += new System.EventHandler(this.frmSetPlayerNames_Load);
            this.pnlbottom.ResumeLayout(false);
            this.pnlControl.ResumeLayout(false);
            this.pnlControl.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
