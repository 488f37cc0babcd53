/*
 * Reads the chassis inputs from the device and shows them in a read-only two-column grid. The
 * constructor and the Refresh button start a chain of five requests run by ReqMgr: inputs, test
 * button, remote input, magnetic sensor, then frequency. Each step fills one dictionary and begins
 * the next command, whether the step succeeded or failed. Only the final step calls UpdateView,
 * which turns all five dictionaries into "group.key" rows, sizes the grid and sets the row
 * tooltips. A timeout stops the chain and leaves the grid unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ObdeVik
{
  /// <summary>
  /// User Control to test chassis inputs.
  /// </summary>
  public partial class UCInputs : UserControl
  {
    /// <summary>
    /// Tags passed to ExtractDictionary in ContinueRequest, one for each step of the chain, to pick
    /// that reply's values.
    /// </summary>
    private const string TAG_INPUTS = "relays";
    private const string TAG_TESTBUTTON = "testbutton";
    private const string TAG_REMOTE = "rm1";
    private const string TAG_MAGSENSOR = "magsensor";
    private const string TAG_FREQUENCY = "frequency";

    private const string NAME_INPUTS = "inputs";
    private const string NAME_TESTBUTTON = "testbutton";
    private const string NAME_REMOTE = "remote_input";
    private const string NAME_MAGSENSOR = "magnetic_sensor";
    private const string NAME_FREQUENCY = "power_supply";

    #region Variable Declaration
    private FMain parent;
    private ReqMgr reqMgr;
    /// <summary>
    /// Maps a full row label such as "testbutton.pressed" (group prefix plus key) to its tooltip
    /// text; it is filled once by SetupTooltips.
    /// </summary>
    Dictionary<string, string> dicToolTip;
    #endregion

    #region Initialization
    public UCInputs(FMain _parent)
    {
      InitializeComponent();
      ExtControl.DoubleBufferRecursive(this);
      parent = _parent;
      // The grid uses the context menu owned by the main form.
      DGV.ContextMenuStrip = parent.CMSdgv;
      // Must run before the request chain starts, because the chain ends in SetDGVToolTips, which
      // reads dicToolTip.
      SetupTooltips();
      reqMgr = new ReqMgr(this, _parent);
      reqMgr.Begin(Request.Command.GETINPUT);
    }

    /// <summary>
    /// Converts the usecontrol to a string.
    /// </summary>
    public override string ToString()
    {
      // Exports the contents of the body panel, which holds the grid, as CSV text.
      return ExtControl.ToStringCSV(P_Body);
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// Set DataGridView height.
    /// </summary>
    void SetDGVHeight()
    {
      // Example: a body 430 px high gives viewHeight 420; rows totalling 200 px give a grid 203 px
      // high, while rows totalling 500 px cap it at 420 and the rest scrolls.
      int viewHeight = P_Body.Height - 10;
      int dgvHeight = DGV.Rows.GetRowsHeight(DataGridViewElementStates.Visible);
      DGV.Height = (dgvHeight>viewHeight)? viewHeight : dgvHeight + 3;
    }

    /// <summary>
    /// Set tooltips for each line.
    /// </summary>
    void SetDGVToolTips()
    {
      foreach (DataGridViewRow row in DGV.Rows)
      {
        // The lookup key is the full label in column 0; labels with no entry, such as every
        // "inputs." row, get whatever GetValue returns for a missing key.
        row.Cells[0].ToolTipText = dicToolTip.GetValue(row.Cells[0].Value.ToString());
      }
    }

    /// <summary>
    /// Updates the view with extracted values.
    /// </summary>
    void UpdateView()
    {
      // The grid stays hidden while rows are cleared and re-added, and is shown again after its
      // height and tooltips are set.
      DGV.Visible = false;
      DGV.Rows.Clear();
      // All five dictionaries are non-null here, since this runs only after the last step and each
      // step's OnRequest created its dictionary. Rows appear in this fixed order, which puts
      // magnetic sensor before remote input, unlike the request order.
      foreach (string item in reqMgr.dicInputs.Keys)
      {
        DGV.Rows.Add("inputs."+ item, reqMgr.dicInputs[item]);
      }

      foreach (string item in reqMgr.dicTestbutton.Keys)
      {
        DGV.Rows.Add("testbutton." + item, reqMgr.dicTestbutton[item]);
      }

      foreach (string item in reqMgr.dicMagnsensor.Keys)
      {
        DGV.Rows.Add("magnetic_sensor." + item, reqMgr.dicMagnsensor[item]);
      }

      foreach (string item in reqMgr.dicRemote.Keys)
      {
        DGV.Rows.Add("remote_input." + item, reqMgr.dicRemote[item]);
      }

      foreach (string item in reqMgr.dicFrequency.Keys)
      {
        DGV.Rows.Add("power_supply." + item, reqMgr.dicFrequency[item]);
      }

      SetDGVHeight();
      SetDGVToolTips();
      DGV.Visible = true;
    }

    /// <summary>
    /// Fills the tooltip texts for the parameter names.
    /// </summary>
    void SetupTooltips()
    {
      dicToolTip = new Dictionary<string, string>();
      dicToolTip.Add("testbutton.pressed", "actual state of testbutton");
      dicToolTip.Add("testbutton.short", "testbutton short press detected");
      dicToolTip.Add("testbutton.long", "testbutton long press detected");
      dicToolTip.Add("testbutton.test", "testprogram is active");
      dicToolTip.Add("remote_input.rm1", "remote input is active");
      dicToolTip.Add("magnetic_sensor.bx", "actual flux density in x-direction in μTesla");
      dicToolTip.Add("magnetic_sensor.by", "actual flux density in y-direction in μTesla");
      dicToolTip.Add("magnetic_sensor.bz", "actual flux density in z-direction in μTesla");
      dicToolTip.Add("magnetic_sensor.temp", "actual temperature of magnetic sensor");
      dicToolTip.Add("magnetic_sensor.fusetripped", "magnetic manipulation detected");
      dicToolTip.Add("power_supply.frequency", "actual value of power supply frequency");
    }
    #endregion

    #region Events
    /// <summary>
    /// Occurs when the tab index of the user control changes; ends the running request.
    /// </summary>
    void UCInputs_TabIndexChanged(object sender, EventArgs e)
    {
      // Passes the main form's timeout flag to End.
      reqMgr.End(parent.tlsMgr.IsTimeout);
    }
    /// <summary>
    /// Handles a click on the Refresh button. Requests the inputs again and 
    /// updates the view to update the information presented to the user.
    /// </summary>
    void B_Refresh_Click(object sender, EventArgs e)
    {
      // Restarts the chain from the first step; each dictionary is replaced when its own step
      // begins.
      reqMgr.Begin(Request.Command.GETINPUT);
    }
    #endregion

    #region Inner Classes
    /// <summary>
    /// Request manager class to send and react to sent commands for 
    /// updating text and graphics of the view.
    /// </summary>
    class ReqMgr : Request
    {
      /// <summary>
      /// Each dictionary is replaced by an empty one in OnRequest when its command begins, then
      /// filled in ContinueRequest.
      /// </summary>
      public Dictionary <string, string> dicInputs;
      public Dictionary <string, string> dicTestbutton;
      public Dictionary <string, string> dicRemote;
      public Dictionary <string, string> dicMagnsensor;
      public Dictionary <string, string> dicFrequency;

      UCInputs parent;

      public ReqMgr(UCInputs _parent, FMain _grandparent) : base(_grandparent)
      {
        parent = _parent;
      }

      /// <summary>
      /// Starts from an empty dictionary for the running command, so values from an earlier refresh
      /// do not carry over.
      /// </summary>
      public override void OnRequest()
      {
        if (RequestId == Command.GETINPUT)
          dicInputs = new Dictionary<string, string>();
        else if (RequestId == Command.GETINPUTTESTBUTTON)
          dicTestbutton = new Dictionary<string, string>();
        else if (RequestId == Command.GETINPUTREMOTE)
          dicRemote = new Dictionary<string, string>();
        else if (RequestId == Command.GETINPUTMAGSENSOR)
          dicMagnsensor = new Dictionary<string, string>();
        else if (RequestId == Command.GETINPUTFREQUENCY)
          dicFrequency = new Dictionary<string, string>();
      }

      public override void OnSuccess()
      {
        ContinueRequest();
      }

      /// <summary>
      /// Does nothing, so the chain stops here and UpdateView is not called.
      /// </summary>
      public override void OnTimeout()
      {
      }

      public override void OnFailed()
      {
        // A failed step still extracts and moves on, so one failing command does not stop the
        // later ones.
        ContinueRequest();
      }

      /// <summary>
      /// Each branch extracts its reply and then begins the next command; the return ends the step
      /// so that no later check runs after Begin has started the next one.
      /// </summary>
      void ContinueRequest()
      {
        if (RequestId == Command.GETINPUT)
        {
          ExtractDictionary(TAG_INPUTS, ref dicInputs);
          Begin(Command.GETINPUTTESTBUTTON);
          return;
        }

        if (RequestId == Command.GETINPUTTESTBUTTON)
        {
          ExtractDictionary(TAG_TESTBUTTON, ref dicTestbutton);
          Begin(Command.GETINPUTREMOTE);
          return;
        }

        if (RequestId == Command.GETINPUTREMOTE)
        {
          ExtractDictionary(TAG_REMOTE, ref dicRemote);
          Begin(Command.GETINPUTMAGSENSOR);
          return;
        }

        if (RequestId == Command.GETINPUTMAGSENSOR)
        {
          ExtractDictionary(TAG_MAGSENSOR, ref dicMagnsensor);
          Begin(Command.GETINPUTFREQUENCY);
          return;
        }

        if (RequestId == Command.GETINPUTFREQUENCY)
        {
          ExtractDictionary(TAG_FREQUENCY, ref dicFrequency);
          // The only place the view is rebuilt, once all five dictionaries exist.
          parent.UpdateView();
          return;
        }
      }
    }
    #endregion
  }
}
