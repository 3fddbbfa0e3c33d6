/*
 * Row that routes one physical buzzer to a buzzer number picked from a combo box. OnMyIndexChange
 * is raised only when the user changes the pick. Changes made through RoutedBuzzerNo or
 * LoadValuesInCombo are muted by isSetting.
 */
using System;
using System.Windows.Forms;

namespace Trivia_Ladder_Pro
{
    public partial class ucBuzzerRouters : UserControl
    {
        public delegate void MyDelegation(object sender);
        public event MyDelegation OnMyIndexChange;
        /// <summary>
        /// True while this code changes the combo, which suppresses OnMyIndexChange.
        /// </summary>
        private bool isSetting = false;

        public ucBuzzerRouters()
        {
            InitializeComponent();
        }

        public string ActualBuzzerNo
        {
            get { return alblActualBuzzerNo.Text; }
            set { alblActualBuzzerNo.Text = value; }
        }

        public string RoutedBuzzerNo
        {
            get { return Convert.ToString(cmbRoutedBuzzerNo.SelectedItem); }
            set
            {
                isSetting = true;
                // A value not in the list leaves the selection unchanged.
                cmbRoutedBuzzerNo.SelectedItem = value;
                isSetting = false;
            }
        }

        /// <summary>
        /// Fills the list with "1" to count as strings; a count of zero or less leaves it empty.
        /// </summary>
        public void LoadValuesInCombo(int count)
        {
            isSetting = true;
            cmbRoutedBuzzerNo.Items.Clear();
            for (int i = 1; i <= count; i++)
                cmbRoutedBuzzerNo.Items.Add(i.ToString());
            isSetting = false;
        }

        private void cmbRoutedBuzzerNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raises the event only for user changes and only when someone is subscribed.
            if (!isSetting && OnMyIndexChange != null)
                OnMyIndexChange(this);
        }
    }
}
