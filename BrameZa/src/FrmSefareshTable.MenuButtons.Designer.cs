namespace BrameZa {
    public partial class FrmSefareshTable : System.Windows.Forms.Form {
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSefareshTable));

            this.btnMenu24.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu24.Size = new System.Drawing.Size(95, 40);
            this.btnMenu24.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu24.TabIndex = 24;
            this.btnMenu24.Click += new System.EventHandler(this.btnMenu24_Click);
            this.btnMenu24.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu24.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu24_MouseDown);
            this.btnMenu24.MouseHover += new System.EventHandler(this.btnMenu24_MouseHover);

            this.btnMenu31.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu31.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu31.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu31.Location = new System.Drawing.Point(197, 430);
            this.btnMenu31.Name = "btnMenu31";
            this.btnMenu31.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu31.Size = new System.Drawing.Size(95, 40);
            this.btnMenu31.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu31.TabIndex = 31;
            this.btnMenu31.Visible = false;
            this.btnMenu31.Click += new System.EventHandler(this.btnMenu31_Click);
            this.btnMenu31.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu31_MouseDown);
            this.btnMenu31.MouseHover += new System.EventHandler(this.btnMenu31_MouseHover);

            this.btnMenu12.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu12.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu12.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu12.Location = new System.Drawing.Point(1, 129);
            this.btnMenu12.Name = "btnMenu12";
            this.btnMenu12.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu12.Size = new System.Drawing.Size(95, 40);
            this.btnMenu12.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu12.TabIndex = 12;
            this.btnMenu12.Click += new System.EventHandler(this.btnMenu12_Click);
            this.btnMenu12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu12_MouseDown);
            this.btnMenu12.MouseHover += new System.EventHandler(this.btnMenu12_MouseHover);

            this.btnMenu28.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu28.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu28.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu28.Location = new System.Drawing.Point(197, 387);
            this.btnMenu28.Name = "btnMenu28";
            this.btnMenu28.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu28.Size = new System.Drawing.Size(95, 40);
            this.btnMenu28.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu28.TabIndex = 28;
            this.btnMenu28.Visible = false;
            this.btnMenu28.Click += new System.EventHandler(this.btnMenu28_Click);
            this.btnMenu28.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu28.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu28_MouseDown);
            this.btnMenu28.MouseHover += new System.EventHandler(this.btnMenu28_MouseHover);

            this.btnMenu18.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu18.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu18.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu18.Location = new System.Drawing.Point(1, 215);
            this.btnMenu18.Name = "btnMenu18";
            this.btnMenu18.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu18.Size = new System.Drawing.Size(95, 40);
            this.btnMenu18.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu18.TabIndex = 18;
            this.btnMenu18.Click += new System.EventHandler(this.btnMenu18_Click);
            this.btnMenu18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu18.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu18_MouseDown);
            this.btnMenu18.MouseHover += new System.EventHandler(this.btnMenu18_MouseHover);

            this.btnMenu32.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu32.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu32.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu32.Location = new System.Drawing.Point(99, 430);
            this.btnMenu32.Name = "btnMenu32";
            this.btnMenu32.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu32.Size = new System.Drawing.Size(95, 40);
            this.btnMenu32.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu32.TabIndex = 32;
            this.btnMenu32.Visible = false;
            this.btnMenu32.Click += new System.EventHandler(this.btnMenu32_Click);
            this.btnMenu32.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu32_MouseDown);
            this.btnMenu32.MouseHover += new System.EventHandler(this.btnMenu32_MouseHover);

            this.btnMenu25.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu25.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu25.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu25.Location = new System.Drawing.Point(197, 344);
            this.btnMenu25.Name = "btnMenu25";
            this.btnMenu25.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu25.Size = new System.Drawing.Size(95, 40);
            this.btnMenu25.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu25.TabIndex = 25;
            this.btnMenu25.Visible = false;
            this.btnMenu25.Click += new System.EventHandler(this.btnMenu25_Click);
            this.btnMenu25.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu25.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu25_MouseDown);
            this.btnMenu25.MouseHover += new System.EventHandler(this.btnMenu25_MouseHover);

            this.btnMenu29.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu29.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu29.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu29.Location = new System.Drawing.Point(99, 387);
            this.btnMenu29.Name = "btnMenu29";
            this.btnMenu29.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu29.Size = new System.Drawing.Size(95, 40);
            this.btnMenu29.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu29.TabIndex = 29;
            this.btnMenu29.Visible = false;
            this.btnMenu29.Click += new System.EventHandler(this.btnMenu29_Click);
            this.btnMenu29.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu29.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu29_MouseDown);
            this.btnMenu29.MouseHover += new System.EventHandler(this.btnMenu29_MouseHover);

            this.btnMenu06.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu06.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu06.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu06.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu06.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu06.Location = new System.Drawing.Point(1, 43);
            this.btnMenu06.Name = "btnMenu06";
            this.btnMenu06.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu06.Size = new System.Drawing.Size(95, 40);
            this.btnMenu06.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu06.TabIndex = 6;
            this.btnMenu06.Click += new System.EventHandler(this.btnMenu06_Click);
            this.btnMenu06.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu06.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu06_MouseDown);
            this.btnMenu06.MouseHover += new System.EventHandler(this.btnMenu06_MouseHover);

            this.btnMenu26.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu26.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu26.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu26.Location = new System.Drawing.Point(99, 344);
            this.btnMenu26.Name = "btnMenu26";
            this.btnMenu26.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu26.Size = new System.Drawing.Size(95, 40);
            this.btnMenu26.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu26.TabIndex = 26;
            this.btnMenu26.Visible = false;
            this.btnMenu26.Click += new System.EventHandler(this.btnMenu26_Click);
            this.btnMenu26.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu26.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu26_MouseDown);
            this.btnMenu26.MouseLeave += new System.EventHandler(this.btnMenu26_MouseLeave);

            this.btnMenu22.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu22.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu22.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu22.Location = new System.Drawing.Point(197, 301);
            this.btnMenu22.Name = "btnMenu22";
            this.btnMenu22.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu22.Size = new System.Drawing.Size(95, 40);
            this.btnMenu22.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu22.TabIndex = 22;
            this.btnMenu22.Click += new System.EventHandler(this.btnMenu22_Click);
            this.btnMenu22.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu22_MouseDown);
            this.btnMenu22.MouseHover += new System.EventHandler(this.btnMenu22_MouseHover);

            this.btnMenu23.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu23.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu23.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu23.Location = new System.Drawing.Point(99, 301);
            this.btnMenu23.Name = "btnMenu23";
            this.btnMenu23.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu23.Size = new System.Drawing.Size(95, 40);
            this.btnMenu23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu23.TabIndex = 23;
            this.btnMenu23.Click += new System.EventHandler(this.btnMenu23_Click);
            this.btnMenu23.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu23.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu23_MouseDown);
            this.btnMenu23.MouseHover += new System.EventHandler(this.btnMenu23_MouseHover);

            this.btnMenu10.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu10.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu10.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu10.Location = new System.Drawing.Point(197, 129);
            this.btnMenu10.Name = "btnMenu10";
            this.btnMenu10.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu10.Size = new System.Drawing.Size(95, 40);
            this.btnMenu10.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu10.TabIndex = 10;
            this.btnMenu10.Click += new System.EventHandler(this.btnMenu10_Click);
            this.btnMenu10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu10.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu10_MouseDown);
            this.btnMenu10.MouseLeave += new System.EventHandler(this.btnMenu10_MouseLeave);

            this.btnMenu11.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu11.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu11.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu11.Location = new System.Drawing.Point(99, 129);
            this.btnMenu11.Name = "btnMenu11";
            this.btnMenu11.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu11.Size = new System.Drawing.Size(95, 40);
            this.btnMenu11.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu11.TabIndex = 11;
            this.btnMenu11.Click += new System.EventHandler(this.btnMenu11_Click);
            this.btnMenu11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu11_MouseDown);
            this.btnMenu11.MouseHover += new System.EventHandler(this.btnMenu11_MouseHover);

            this.btnMenu16.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu16.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu16.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu16.Location = new System.Drawing.Point(197, 215);
            this.btnMenu16.Name = "btnMenu16";
            this.btnMenu16.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu16.Size = new System.Drawing.Size(95, 40);
            this.btnMenu16.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu16.TabIndex = 16;
            this.btnMenu16.Click += new System.EventHandler(this.btnMenu16_Click);
            this.btnMenu16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu16.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu16_MouseDown);
            this.btnMenu16.MouseHover += new System.EventHandler(this.btnMenu16_MouseHover);

            this.btnMenu17.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu17.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu17.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu17.Location = new System.Drawing.Point(99, 215);
            this.btnMenu17.Name = "btnMenu17";
            this.btnMenu17.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu17.Size = new System.Drawing.Size(95, 40);
            this.btnMenu17.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu17.TabIndex = 17;
            this.btnMenu17.Click += new System.EventHandler(this.btnMenu17_Click);
            this.btnMenu17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu17.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu17_MouseDown);
            this.btnMenu17.MouseHover += new System.EventHandler(this.btnMenu17_MouseHover);

            this.btnMenu04.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu04.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu04.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu04.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu04.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu04.Location = new System.Drawing.Point(197, 43);
            this.btnMenu04.Name = "btnMenu04";
            this.btnMenu04.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu04.Size = new System.Drawing.Size(95, 40);
            this.btnMenu04.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu04.TabIndex = 4;
            this.btnMenu04.Click += new System.EventHandler(this.btnMenu04_Click);
            this.btnMenu04.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu04.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu04_MouseDown);
            this.btnMenu04.MouseHover += new System.EventHandler(this.btnMenu04_MouseHover);

            this.btnMenu05.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu05.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu05.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu05.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu05.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu05.Location = new System.Drawing.Point(99, 43);
            this.btnMenu05.Name = "btnMenu05";
            this.btnMenu05.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu05.Size = new System.Drawing.Size(95, 40);
            this.btnMenu05.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu05.TabIndex = 5;
            this.btnMenu05.Click += new System.EventHandler(this.btnMenu05_Click);
            this.btnMenu05.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu05.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu05_MouseDown);
            this.btnMenu05.MouseHover += new System.EventHandler(this.btnMenu05_MouseHover);

            this.btnMenu21.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu21.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu21.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu21.Location = new System.Drawing.Point(1, 258);
            this.btnMenu21.Name = "btnMenu21";
            this.btnMenu21.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu21.Size = new System.Drawing.Size(95, 40);
            this.btnMenu21.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu21.TabIndex = 21;
            this.btnMenu21.Click += new System.EventHandler(this.btnMenu21_Click);
            this.btnMenu21.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu21_MouseDown);
            this.btnMenu21.MouseLeave += new System.EventHandler(this.btnMenu21_MouseLeave);

            this.btnMenu09.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu09.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu09.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu09.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu09.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu09.Location = new System.Drawing.Point(1, 86);
            this.btnMenu09.Name = "btnMenu09";
            this.btnMenu09.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu09.Size = new System.Drawing.Size(95, 40);
            this.btnMenu09.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu09.TabIndex = 9;
            this.btnMenu09.Click += new System.EventHandler(this.btnMenu09_Click);
            this.btnMenu09.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu09.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu09_MouseDown);
            this.btnMenu09.MouseHover += new System.EventHandler(this.btnMenu09_MouseHover);

            this.btnMenu19.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu19.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu19.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu19.Location = new System.Drawing.Point(197, 258);
            this.btnMenu19.Name = "btnMenu19";
            this.btnMenu19.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu19.Size = new System.Drawing.Size(95, 40);
            this.btnMenu19.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu19.TabIndex = 19;
            this.btnMenu19.Click += new System.EventHandler(this.btnMenu19_Click);
            this.btnMenu19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu19.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu19_MouseDown);
            this.btnMenu19.MouseHover += new System.EventHandler(this.btnMenu19_MouseHover);

            this.btnMenu20.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu20.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu20.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu20.Location = new System.Drawing.Point(99, 258);
            this.btnMenu20.Name = "btnMenu20";
            this.btnMenu20.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu20.Size = new System.Drawing.Size(95, 40);
            this.btnMenu20.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu20.TabIndex = 20;
            this.btnMenu20.Click += new System.EventHandler(this.btnMenu20_Click);
            this.btnMenu20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu20.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu20_MouseDown);
            this.btnMenu20.MouseHover += new System.EventHandler(this.btnMenu20_MouseHover);

            this.btnMenu07.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu07.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu07.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu07.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu07.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu07.Location = new System.Drawing.Point(197, 86);
            this.btnMenu07.Name = "btnMenu07";
            this.btnMenu07.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu07.Size = new System.Drawing.Size(95, 40);
            this.btnMenu07.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu07.TabIndex = 7;
            this.btnMenu07.Click += new System.EventHandler(this.btnMenu07_Click);
            this.btnMenu07.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu07.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu07_MouseDown);
            this.btnMenu07.MouseHover += new System.EventHandler(this.btnMenu07_MouseHover);

            this.btnMenu08.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu08.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu08.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu08.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu08.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu08.Location = new System.Drawing.Point(99, 86);
            this.btnMenu08.Name = "btnMenu08";
            this.btnMenu08.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu08.Size = new System.Drawing.Size(95, 40);
            this.btnMenu08.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu08.TabIndex = 8;
            this.btnMenu08.Click += new System.EventHandler(this.btnMenu08_Click);
            this.btnMenu08.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu08.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu08_MouseDown);
            this.btnMenu08.MouseHover += new System.EventHandler(this.btnMenu08_MouseHover);

            this.btnMenu15.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu15.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu15.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu15.Location = new System.Drawing.Point(1, 172);
            this.btnMenu15.Name = "btnMenu15";
            this.btnMenu15.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu15.Size = new System.Drawing.Size(95, 40);
            this.btnMenu15.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu15.TabIndex = 15;
            this.btnMenu15.Click += new System.EventHandler(this.btnMenu15_Click);
            this.btnMenu15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu15.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu15_MouseDown);
            this.btnMenu15.MouseHover += new System.EventHandler(this.btnMenu15_MouseHover);

            this.btnMenu13.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu13.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu13.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu13.Location = new System.Drawing.Point(197, 172);
            this.btnMenu13.Name = "btnMenu13";
            this.btnMenu13.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu13.Size = new System.Drawing.Size(95, 40);
            this.btnMenu13.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu13.TabIndex = 13;
            this.btnMenu13.Click += new System.EventHandler(this.btnMenu13_Click);
            this.btnMenu13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu13.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu13_MouseDown);
            this.btnMenu13.MouseHover += new System.EventHandler(this.btnMenu13_MouseHover);

            this.btnMenu14.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu14.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu14.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu14.Location = new System.Drawing.Point(99, 172);
            this.btnMenu14.Name = "btnMenu14";
            this.btnMenu14.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu14.Size = new System.Drawing.Size(95, 40);
            this.btnMenu14.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu14.TabIndex = 14;
            this.btnMenu14.Click += new System.EventHandler(this.btnMenu14_Click);
            this.btnMenu14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu14.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu14_MouseDown);
            this.btnMenu14.MouseHover += new System.EventHandler(this.btnMenu14_MouseHover);

            this.btnMenu03.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu03.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu03.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu03.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu03.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu03.Location = new System.Drawing.Point(1, 1);
            this.btnMenu03.Name = "btnMenu03";
            this.btnMenu03.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu03.Size = new System.Drawing.Size(95, 40);
            this.btnMenu03.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu03.TabIndex = 3;
            this.btnMenu03.Click += new System.EventHandler(this.btnMenu03_Click);
            this.btnMenu03.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu03.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu03_MouseDown);
            this.btnMenu03.MouseHover += new System.EventHandler(this.btnMenu03_MouseHover);

            this.btnMenu01.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu01.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu01.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu01.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu01.Location = new System.Drawing.Point(197, 1);
            this.btnMenu01.Name = "btnMenu01";
            this.btnMenu01.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu01.Size = new System.Drawing.Size(95, 40);
            this.btnMenu01.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu01.TabIndex = 1;
            this.btnMenu01.Click += new System.EventHandler(this.btnMenu01_Click);
            this.btnMenu01.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.btnMenu01_MouseClick);
            this.btnMenu01.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu01_MouseDown);
            this.btnMenu01.MouseHover += new System.EventHandler(this.btnMenu01_MouseHover);
            // 
            // btnMenu02
            // 
            this.btnMenu02.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMenu02.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnMenu02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMenu02.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnMenu02.ImageFixedSize = new System.Drawing.Size(32, 32);
            this.btnMenu02.Location = new System.Drawing.Point(99, 1);
            this.btnMenu02.Name = "btnMenu02";
            this.btnMenu02.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(8);
            this.btnMenu02.Size = new System.Drawing.Size(95, 40);
            this.btnMenu02.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMenu02.TabIndex = 2;
            this.btnMenu02.Click += new System.EventHandler(this.btnMenu02_Click);
            this.btnMenu02.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btnMiz_KeyDown);
            this.btnMenu02.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnMenu02_MouseDown);
            this.btnMenu02.MouseHover += new System.EventHandler(this.btnMenu02_MouseHover);
            //
            // contextMenuStrip
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuPeyk,
            this.mnuViewMenu,
            this.MenuCancel,
            this.MenuCur,
            this.MenuPager,
            this.MenuMiz,
            this.MenuNoDaryaft,
            this.MnuNodaryaftPoz,
            this.MenuBargashtPoz,
            this.MenuBedBes});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(220, 224);
            // 
            // MenuPeyk
            // 
            this.MenuPeyk.Image = ((System.Drawing.Image)(resources.GetObject("MenuPeyk.Image")));
            this.MenuPeyk.Name = "MenuPeyk";
            this.MenuPeyk.Size = new System.Drawing.Size(219, 22);
            this.MenuPeyk.Text = "تعیین پیک";
            this.MenuPeyk.Click += new System.EventHandler(this.MenuPeyk_Click);
            // 
            // mnuViewMenu
            // 
            this.mnuViewMenu.Image = ((System.Drawing.Image)(resources.GetObject("mnuViewMenu.Image")));
            this.mnuViewMenu.Name = "mnuViewMenu";
            this.mnuViewMenu.Size = new System.Drawing.Size(219, 22);
            this.mnuViewMenu.Text = "نمایش منو";
            this.mnuViewMenu.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // MenuCancel
            // 
            this.MenuCancel.Image = ((System.Drawing.Image)(resources.GetObject("MenuCancel.Image")));
            this.MenuCancel.Name = "MenuCancel";
            this.MenuCancel.Size = new System.Drawing.Size(219, 22);
            this.MenuCancel.Text = "کنسل کردن فاکتور";
            this.MenuCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MenuCur
            // 
            this.MenuCur.Image = ((System.Drawing.Image)(resources.GetObject("MenuCur.Image")));
            this.MenuCur.Name = "MenuCur";
            this.MenuCur.Size = new System.Drawing.Size(219, 22);
            this.MenuCur.Text = "ثبت مبالغ دریافتی";
            this.MenuCur.Click += new System.EventHandler(this.MenuCur_Click);
            // 
            // MenuPager
            // 
            this.MenuPager.Image = ((System.Drawing.Image)(resources.GetObject("MenuPager.Image")));
            this.MenuPager.Name = "MenuPager";
            this.MenuPager.Size = new System.Drawing.Size(219, 22);
            this.MenuPager.Text = "اختصاص پیجر";
            this.MenuPager.Click += new System.EventHandler(this.btnPager_Click);
            // 
            // MenuMiz
            // 
            this.MenuMiz.Image = ((System.Drawing.Image)(resources.GetObject("MenuMiz.Image")));
            this.MenuMiz.Name = "MenuMiz";
            this.MenuMiz.Size = new System.Drawing.Size(219, 22);
            this.MenuMiz.Text = "تعیین میز";
            this.MenuMiz.Click += new System.EventHandler(this.btnMiz_Click);
            // 
            // MenuNoDaryaft
            // 
            this.MenuNoDaryaft.Image = ((System.Drawing.Image)(resources.GetObject("MenuNoDaryaft.Image")));
            this.MenuNoDaryaft.Name = "MenuNoDaryaft";
            this.MenuNoDaryaft.Size = new System.Drawing.Size(219, 22);
            this.MenuNoDaryaft.Text = "عدم تسویه نقدی";
            this.MenuNoDaryaft.Click += new System.EventHandler(this.MenuNoDaryaft_Click);
            // 
            // MnuNodaryaftPoz
            // 
            this.MnuNodaryaftPoz.Image = ((System.Drawing.Image)(resources.GetObject("MnuNodaryaftPoz.Image")));
            this.MnuNodaryaftPoz.Name = "MnuNodaryaftPoz";
            this.MnuNodaryaftPoz.Size = new System.Drawing.Size(219, 22);
            this.MnuNodaryaftPoz.Text = "عدم تسویه پوز";
            this.MnuNodaryaftPoz.Click += new System.EventHandler(this.MnuNodaryaftPoz_Click);
            // 
            // MenuBargashtPoz
            // 
            this.MenuBargashtPoz.Image = ((System.Drawing.Image)(resources.GetObject("MenuBargashtPoz.Image")));
            this.MenuBargashtPoz.Name = "MenuBargashtPoz";
            this.MenuBargashtPoz.Size = new System.Drawing.Size(219, 22);
            this.MenuBargashtPoz.Text = "کنسل دریافتی پوز از صندوق";
            this.MenuBargashtPoz.Click += new System.EventHandler(this.MenuBargashtPoz_Click);
            // 
            // MenuBedBes
            // 
            this.MenuBedBes.Image = ((System.Drawing.Image)(resources.GetObject("MenuBedBes.Image")));
            this.MenuBedBes.Name = "MenuBedBes";
            this.MenuBedBes.Size = new System.Drawing.Size(219, 22);
            this.MenuBedBes.Text = "به حساب بدهکاری اضافه شود";
            this.MenuBedBes.Click += new System.EventHandler(this.MenuBedBes_Click);
            //
            // serialPortKart
            // 
            this.serialPortKart.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPortKart_DataReceived);

            this.grpTextBox.CanvasColor = System.Drawing.SystemColors.Control;
            this.grpTextBox.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.grpTextBox.Controls.Add(this.txtD24);
            this.grpTextBox.Controls.Add(this.txtD23);
            this.grpTextBox.Controls.Add(this.txtD22);
            this.grpTextBox.Controls.Add(this.txtD21);
            this.grpTextBox.Controls.Add(this.txtD20);
            this.grpTextBox.Controls.Add(this.txtD19);
            this.grpTextBox.Controls.Add(this.txtD18);
            this.grpTextBox.Controls.Add(this.txtD15);
            this.grpTextBox.Controls.Add(this.txtD12);
            this.grpTextBox.Controls.Add(this.txtD09);
            this.grpTextBox.Controls.Add(this.txtD17);
            this.grpTextBox.Controls.Add(this.txtD14);
            this.grpTextBox.Controls.Add(this.txtD11);
            this.grpTextBox.Controls.Add(this.txtD08);
            this.grpTextBox.Controls.Add(this.txtD06);
            this.grpTextBox.Controls.Add(this.txtD05);
            this.grpTextBox.Controls.Add(this.txtD16);
            this.grpTextBox.Controls.Add(this.txtD13);
            this.grpTextBox.Controls.Add(this.txtD10);
            this.grpTextBox.Controls.Add(this.txtD07);
            this.grpTextBox.Controls.Add(this.txtD03);
            this.grpTextBox.Controls.Add(this.txtD04);
            this.grpTextBox.Controls.Add(this.txtD02);
            this.grpTextBox.Controls.Add(this.txtD01);
            this.grpTextBox.DisabledBackColor = System.Drawing.Color.Empty;
            this.grpTextBox.Location = new System.Drawing.Point(409, 72);
            this.grpTextBox.Name = "grpTextBox";
            this.grpTextBox.Visible = false;
            this.grpTextBox.Size = new System.Drawing.Size(96, 74);
            this.grpTextBox.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.grpTextBox.Style.BackColorGradientAngle = 90;
            this.grpTextBox.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.grpTextBox.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderBottomWidth = 1;
            this.grpTextBox.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.grpTextBox.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderLeftWidth = 1;
            this.grpTextBox.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderRightWidth = 1;
            this.grpTextBox.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.grpTextBox.Style.BorderTopWidth = 1;
            this.grpTextBox.Style.CornerDiameter = 4;
            this.grpTextBox.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.grpTextBox.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.grpTextBox.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.grpTextBox.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.grpTextBox.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTextBox.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grpTextBox.TabIndex = 20;
            this.grpTextBox.Text = "groupPanel1";

            this.txtD24.Border.Class = "TextBoxBorder";
            this.txtD24.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD24.Location = new System.Drawing.Point(34, 341);
            this.txtD24.Name = "txtD24";
            this.txtD24.PreventEnterBeep = true;
            this.txtD24.Size = new System.Drawing.Size(28, 27);
            this.txtD24.TabIndex = 0;

            this.txtD23.Border.Class = "TextBoxBorder";
            this.txtD23.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD23.Location = new System.Drawing.Point(34, 310);
            this.txtD23.Name = "txtD23";
            this.txtD23.PreventEnterBeep = true;
            this.txtD23.Size = new System.Drawing.Size(28, 27);
            this.txtD23.TabIndex = 0;

            this.txtD22.Border.Class = "TextBoxBorder";
            this.txtD22.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD22.Location = new System.Drawing.Point(34, 280);
            this.txtD22.Name = "txtD22";
            this.txtD22.PreventEnterBeep = true;
            this.txtD22.Size = new System.Drawing.Size(28, 27);
            this.txtD22.TabIndex = 0;

            this.txtD21.Border.Class = "TextBoxBorder";
            this.txtD21.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtD21.Location = new System.Drawing.Point(34, 247);
        }
    }
}
