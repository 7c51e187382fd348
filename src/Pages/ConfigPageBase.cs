/*
 * Base user control for a configuration page. It holds the display text used as the tree node
 * label and a dialog id. It declares virtual hooks that PageHandler calls around showing and
 * hiding a page, plus SetEditable and LabelExtension with empty defaults.
 */
using Vector.CANalyzer.NMILConfigurationDialog.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


namespace Vector.CANalyzer.NMILConfigurationDialog.Pages
{
  internal class ConfigPageBase : UserControl
  {
        private string mDisplayText;
        private DialogId mDialogId;

      /// <summary>
      /// Blocks construction without text and dialog id, so subclasses must call the protected
      /// constructor.
      /// </summary>
      private ConfigPageBase()
      {
      }

      protected ConfigPageBase(string displayText, DialogId dialogId)
      {
          // An empty string becomes a visible placeholder. Null is not equal to string.Empty and
          // is stored as null.
          if (displayText == string.Empty)
          {
              mDisplayText = "NOT INITIALIZED!";
          }
          else
          {
              mDisplayText = displayText;
          }

          mDialogId = dialogId;
          InitializeComponent();
      }

      public virtual string DisplayText
      {
          get { return mDisplayText; }
          set { mDisplayText = value; }
      }

      public virtual DialogId DialogId
      {
          get { return mDialogId; }
      }

      /// <summary>
      /// Empty by default. PageAutosarNMObserver returns the bus name plus the page title.
      /// </summary>
      public virtual string LabelExtension
      {
          get { return ""; }
      }

      public virtual void SetEditable(bool editable)
      {
      }

      /// <summary>
      /// PageHandler calls this before the page leaves the panel and when the dialog closes. It
      /// calls NotifyBeforeLoad just before the page is added.
      /// </summary>
      public virtual void NotifyBeforeUnload() { }

      public virtual void NotifyBeforeLoad() { }


        private IContainer components;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
          // Only the designer container is disposed here; base.Dispose then releases the control
          // and its children.
          if (disposing && (components != null))
          {
              components.Dispose();
          }
          base.Dispose(disposing);
      }

        #region COMPONENT DESIGNER generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          this.SuspendLayout();
          //
          // ConfigPageBase
          //
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.AutoSize = true;
          this.Name = "ConfigPageBase";
          this.Size = new System.Drawing.Size(300, 250);
          this.ResumeLayout(false);

      }
      #endregion
  }
}
