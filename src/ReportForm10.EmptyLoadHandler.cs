/*
 * Adds an event-handler-shaped method to the partial form class; its body is empty.
 */
using System;
using System.Windows.Forms;
using Npgsql;
using DevComponents.DotNetBar;
using System.Drawing.Drawing2D;
using DevComponents.DotNetBar.Controls;
using CrystalDecisions.CrystalReports.Engine;


namespace App
{
    public sealed partial class ReportForm10 : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Ignores both sender and e, so calling it changes nothing.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
           
        }
    
    }
}
