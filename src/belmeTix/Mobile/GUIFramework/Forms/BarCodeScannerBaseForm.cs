/*
 * Base form for barcode-search screens, with a title label, a search panel (text box and Submit
 * button) and a Save/Exit menu. A search runs through the overridable SearchButtonClicked, started
 * by the button or the Enter key, and focus then returns to the text box. Save calls SaveChanges
 * and then closes the form. Every close is checked against the shared data set, and the user is
 * asked whether to save, discard or stay. Subclasses supply the real search, save and undo work.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using log4net;
using Ninject.Core;
using belmeTix.Mobile.Common;
using belmeTix.Mobile.Common.Interfaces;
using belmeTix.Mobile.Controls;
using belmeTix.Mobile.Data;

namespace belmeTix.Mobile.GUIFramework.Forms
{
	public class BarCodeScannerBaseForm : BarcodeScannerForm
	{
		protected TextBox SearchText;
		protected Button SearchButton;
		protected MainMenu mainMenu1;
		protected MenuItem SaveMenuItem;
		protected MenuItem ExitMenuItem;
		protected Label TitleLabel;
		protected Panel SearchPanel;
    private IItemNumberMapper _numberMapper;
    /// <summary>
    /// The Closing handler reads HasChanges on this data set to decide whether to ask about unsaved
    /// work.
    /// </summary>
    public PocketInventoryDataSet pocketInventoryDataSet;
    private IContainer components = null;



    public BarCodeScannerBaseForm()
		{
      
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

      // The close prompt is attached only outside the designer, where Site is null or not in
      // design mode.
      if (this.Site == null || !this.Site.DesignMode)
      {
        this.Closing += new CancelEventHandler(BarCodeScannerBaseForm_Closing);
      }
    }

    protected override ILog CreateLogger()
    {
      return LogManager.GetLogger(typeof (BarCodeScannerBaseForm));
    }

   

    private void SearchButton_Click(object sender, EventArgs e)
    {
      // Unlike the Enter-key path, this call has no catch of its own.
      SearchButtonClicked();
      SearchText.Focus();
    }

    /// <summary>
    /// Subclasses must override this, because the base version always throws.
    /// </summary>
    protected virtual void SearchButtonClicked()
    {
      throw new NotImplementedException("Inherited forms MUST override SubmitButtonClicked.");
    }

    protected virtual void ExitMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        this.Close();
      }
      catch(Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message);
      }
      
    }

    protected void ClearSearchTextBox()
    {
      SearchText.Text="";
    }


    protected virtual void SaveMenuItem_Click(object sender, EventArgs e)
    {
     
      try
      {
        // Close raises Closing, which prompts again if the data set still reports changes after
        // SaveChanges.
        SaveChanges();
        this.Close();
      }
      catch (Exception ex)
      {
        log.Debug(ex);
        MessageBox.Show(ex.Message);
      }
    }

    private void BarCodeScannerBaseForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
     
      try
      {
        // Prompt only when the data set holds changes. If the prompt or save throws, the form
        // stays open, so the unsaved changes are not lost.
        if (pocketInventoryDataSet.HasChanges())
          e.Cancel = PromptUserToSaveChanges();
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message);
        // Any failure keeps the form open, so the changes are not lost.
        e.Cancel = true;
      }
    }

    /// <summary>
    /// Yes saves and No undoes, and both return false so the close goes ahead. Cancel returns true,
    /// so the form stays open.
    /// </summary>
    protected bool PromptUserToSaveChanges()
    {
      const string message = "You have unsaved changes, would you like to save them now?";
      const string caption = "Save Changes?";
      MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
      DialogResult result;

      // Displays the MessageBox.
      result = MessageBox.Show(message, caption, buttons,
                               MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);

      switch (result)
      {
          // Return cancel==false so the form will close.
        case DialogResult.Yes:
          SaveChanges();
          return false;

        case DialogResult.No:
          UndoChanges();
          return false;
        
        //back in the form, and dont close
        case DialogResult.Cancel:
          return true;
            
        default:
          // Any other dialog result throws, and the Closing handler catches this and cancels the
          // close.
          throw new ApplicationException("There was an error saving changes");
      }
    }

    protected virtual void SaveChanges()
    {
      // The base version only sets this flag and does not touch the data set.
      Settings.Instance.HasLocalChanges = true;

    }

    /// <summary>
    /// This is empty in the base, so answering No closes without reverting anything unless a
    /// subclass overrides it.
    /// </summary>
    protected virtual void UndoChanges()
    {
    }

    private void SearchText_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Enter runs the same search as the Submit button. Errors are shown to the user, and the
        // finally block puts focus back in the box.
        if (e.KeyChar == (char)Keys.Return)
          SearchButtonClicked();
      }
      catch (Exception ex)
      {
        log.Error(ex);
        MessageBox.Show(ex.Message);
      }
      finally
      {
        SearchText.Focus();
      }
    }

    protected override void StartSynchronization()
    {
      base.StartSynchronization();
     
    }

    protected override void EndSynchronization()
    {
      base.EndSynchronization();
    }

    /// <summary>
    /// Ninject sets this property through the Inject attribute.
    /// </summary>
    [Inject]
    public IItemNumberMapper NumberMapper
    {
      get { return _numberMapper; }
      set { _numberMapper = value; }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.mainMenu1 = new MainMenu();
      this.SaveMenuItem = new MenuItem();
      this.ExitMenuItem = new MenuItem();
      this.SearchPanel = new Panel();
      this.SearchText = new TextBox();
      this.SearchButton = new Button();
      this.TitleLabel = new Label();
      this.pocketInventoryDataSet = new PocketInventoryDataSet();
      this.SearchPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // mainMenu1
      // 
      this.mainMenu1.MenuItems.Add(this.SaveMenuItem);
      this.mainMenu1.MenuItems.Add(this.ExitMenuItem);
      // 
      // SaveMenuItem
      // 
      this.SaveMenuItem.Text = "Save";
      this.SaveMenuItem.Click += new EventHandler(this.SaveMenuItem_Click);
      // 
      // ExitMenuItem
      // 
      this.ExitMenuItem.Text = "Exit";
      this.ExitMenuItem.Click += new EventHandler(this.ExitMenuItem_Click);
      // 
      // SearchPanel
      // 
      this.SearchPanel.BackColor = SystemColors.Highlight;
      this.SearchPanel.Controls.Add(this.SearchText);
      this.SearchPanel.Controls.Add(this.SearchButton);
      this.SearchPanel.Location = new Point(0, 22);
      this.SearchPanel.Name = "SearchPanel";
      this.SearchPanel.Size = new Size(240, 32);
      // 
      // SearchText
      // 
      this.SearchText.Location = new Point(15, 8);
      this.SearchText.Name = "SearchText";
      this.SearchText.Size = new Size(149, 21);
      this.SearchText.TabIndex = 2;
      this.SearchText.KeyPress += new KeyPressEventHandler(this.SearchText_KeyPress);
      // 
      // SearchButton
      // 
      this.SearchButton.Location = new Point(170, 8);
      this.SearchButton.Name = "SearchButton";
      this.SearchButton.Size = new Size(55, 21);
      this.SearchButton.TabIndex = 3;
      this.SearchButton.Text = "Submit";
      this.SearchButton.Click += new EventHandler(this.SearchButton_Click);
      // 
      // TitleLabel
      // 
      this.TitleLabel.BackColor = SystemColors.Highlight;
      this.TitleLabel.Dock = DockStyle.Top;
      this.TitleLabel.Font = new Font("Tahoma", 10F, FontStyle.Bold);
      this.TitleLabel.ForeColor = Color.White;
      this.TitleLabel.Location = new Point(0, 0);
      this.TitleLabel.Name = "TitleLabel";
      this.TitleLabel.Size = new Size(240, 22);
      this.TitleLabel.TextAlign = ContentAlignment.TopCenter;
      // 
      // pocketInventoryDataSet
      // 
      this.pocketInventoryDataSet.DataSetName = "PocketInventoryDataSet";
      this.pocketInventoryDataSet.Prefix = "";
      this.pocketInventoryDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // BarCodeScannerBaseForm
      // 
      this.AutoScaleMode = AutoScaleMode.Inherit;
      this.ClientSize = new Size(240, 294);
      this.Controls.Add(this.TitleLabel);
      this.Controls.Add(this.SearchPanel);
      this.Location = new Point(0, 0);
      this.Menu = this.mainMenu1;
      this.Name = "BarCodeScannerBaseForm";
      this.WindowState = FormWindowState.Maximized;
      this.SearchPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
