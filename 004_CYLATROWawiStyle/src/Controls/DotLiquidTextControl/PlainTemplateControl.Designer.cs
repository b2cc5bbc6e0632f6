namespace CYLATRO.Wawi.Style.Controls.DotLiquidTextControl;

partial class PlainTemplateControl
{
    private System.ComponentModel.IContainer? components;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ((System.ComponentModel.ISupportInitialize)_elementHost).BeginInit();
        SuspendLayout();
        // 
        // _elementHost
        // 
        _elementHost.Name = "_elementHost";
        _elementHost.Cursor = System.Windows.Forms.Cursors.IBeam;
        _elementHost.Location = new System.Drawing.Point(0, 0);
        _elementHost.Padding = new System.Windows.Forms.Padding(0);
        _elementHost.TabIndex = 0;
        Controls.Add(_elementHost);
        // 
        // PlainTemplateControl
        // 
        Name = "PlainTemplateControl";
        ((System.ComponentModel.ISupportInitialize)_elementHost).EndInit();
        ResumeLayout(false);
    }
}
