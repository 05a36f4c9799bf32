/*
 * Lays out and wires part of the main window: the upload-scheme editor inside groupBox2, a second
 * set of account controls whose names contain "Help", the forum-search login panel, four timers,
 * two table header and row heights, and the left-hand side navigation made of xpPanel containers
 * in xpPanelGroup1. Each block sets a control's appearance, position, size and tab order, then
 * attaches handlers that are methods of MainForm. This method only configures fields that already
 * hold control instances, and for containers it adds children to their Controls collections. Many
 * buttons share two pairs of hover handlers, and the side panels share imageSet1, so changing a
 * shared member changes many controls at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using XPTable.Events;
using XPTable.Models;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using ralrovan.UIComponents;


namespace ralrovan
{
	public partial class MainForm : System.Windows.Forms.Form, SingleInstancing.ISingleInstanceEnforcer
	{
		/// <summary>
		/// Panel icons pick imageSet1 images by position, so keep their order.
		/// </summary>
		private void InitializeUploadSchemesAndSidePanel()
		{
	  	    // The resource manager is read only by the imageSet1 block further down. That block
	  	    // pulls three of its four images from the form's resources by key and takes the fourth
	  	    // from Properties.Resources. The manager must therefore exist before that block runs,
	  	    // and renaming a resource key breaks the lookup there.
	  	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
	  	    // UseVisualStyleBackColor is false so the button paints its own BackColor and
	  	    // FlatAppearance colours instead of the theme background. Every small icon button in
	  	    // this method sets it the same way.
	  	    this.SettingsUploadSchemeHelpAccountsListAdd.UseVisualStyleBackColor = false;
	  	    // SettingsUploadSchemesAdd_MouseLeave and SettingsUploadSchemesAdd_MouseMove serve
	  	    // every small 20x20 icon button in this method, not just the scheme Add button. The
	  	    // handlers can tell the buttons apart only through sender, and any change to them
	  	    // alters hover behaviour on all of these buttons.
	  	    this.SettingsUploadSchemeHelpAccountsListAdd.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemeHelpAccountsListAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    // Hover goes to the shared handlers, but each icon button's Click goes to its own
	  	    // handler. A button can therefore be restyled or retargeted for clicks without
	  	    // touching the others.
	  	    this.SettingsUploadSchemeHelpAccountsListAdd.Click += new System.EventHandler(this.SettingsUploadSchemeHelpAccountsListAdd_Click);
	  	    // 
	  	    // SettingsUploadSchemeHelpAccountsListDel
	  	    // 
	  	    this.SettingsUploadSchemeHelpAccountsListDel.BackColor = System.Drawing.Color.Transparent;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    // The delete button starts disabled, and nothing in this method enables it. A disabled
	  	    // WinForms control receives no clicks or mouse-move events, so neither its Click
	  	    // handler nor the shared hover handlers run for it until Enabled becomes true.
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Enabled = false;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.FlatAppearance.BorderSize = 0;
	  	    // MouseDownBackColor and MouseOverBackColor are used only because FlatStyle is set to
	  	    // Flat two lines down; FlatAppearance has no effect under other styles. The order of
	  	    // these property assignments does not matter because nothing is painted while they
	  	    // run.
	  	    this.SettingsUploadSchemeHelpAccountsListDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
	  	    this.SettingsUploadSchemeHelpAccountsListDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
	  	    this.SettingsUploadSchemeHelpAccountsListDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.ForeColor = System.Drawing.Color.White;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Image = global::ralrovan.Properties.Resources.smalldelicon;
	  	    // Location (223, 103), size 20x20 and TabIndex 61 are exactly the values of
	  	    // SettingsUploadSchemeAccountsListDel further down. The "Help" account controls mirror
	  	    // the groupBox2 account controls in position, size and tab index, so a layout change
	  	    // made to one set leaves the other unchanged.
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Location = new System.Drawing.Point(223, 103);
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Name = "SettingsUploadSchemeHelpAccountsListDel";
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Size = new System.Drawing.Size(20, 20);
	  	    // TabIndex 61 puts delete after the list (60) and before the count box (63) among its
	  	    // siblings. Labels are skipped by Tab, so focus moves add, list, delete, count, host,
	  	    // name when the mirrored values 59 to 65 are siblings.
	  	    this.SettingsUploadSchemeHelpAccountsListDel.TabIndex = 61;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Text = " ";
	  	    this.SettingsUploadSchemeHelpAccountsListDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.UseVisualStyleBackColor = false;
	  	    this.SettingsUploadSchemeHelpAccountsListDel.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemeHelpAccountsListDel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    this.SettingsUploadSchemeHelpAccountsListDel.Click += new System.EventHandler(this.SettingsUploadSchemeHelpAccountsListDel_Click);
	  	    // 
	  	    // SettingsUploadSchemeHelpAccountsList
	  	    // 
	  	    this.SettingsUploadSchemeHelpAccountsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  	    this.SettingsUploadSchemeHelpAccountsList.FormattingEnabled = true;
	  	    this.SettingsUploadSchemeHelpAccountsList.Location = new System.Drawing.Point(11, 104);
	  	    this.SettingsUploadSchemeHelpAccountsList.Name = "SettingsUploadSchemeHelpAccountsList";
	  	    // The list is 210 px wide starting at x 11, so it ends at x 221. That leaves a 2 px
	  	    // gap before the add and delete buttons at x 223.
	  	    this.SettingsUploadSchemeHelpAccountsList.Size = new System.Drawing.Size(210, 67);
	  	    this.SettingsUploadSchemeHelpAccountsList.TabIndex = 60;
	  	    // 
	  	    // SettingsUploadSchemeHelpAccountsNumber
	  	    // 
	  	    this.SettingsUploadSchemeHelpAccountsNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  	    this.SettingsUploadSchemeHelpAccountsNumber.Location = new System.Drawing.Point(10, 80);
	  	    // decimal(int[]) reads the array as low, middle and high 32-bit parts followed by a
	  	    // flags word holding sign and scale. With flags 0 and the upper parts 0, the value is
	  	    // just the first element, so this Maximum is 99 and the Minimum below is 1.
	  	    this.SettingsUploadSchemeHelpAccountsNumber.Maximum = new decimal(new int[] {
	  	            99,
	  	            0,
	  	            0,
	  	            0});
	  	    this.SettingsUploadSchemeHelpAccountsNumber.Minimum = new decimal(new int[] {
	  	            1,
	  	            0,
	  	            0,
	  	            0});
	  	    this.SettingsUploadSchemeHelpAccountsNumber.Name = "SettingsUploadSchemeHelpAccountsNumber";
	  	    this.SettingsUploadSchemeHelpAccountsNumber.Size = new System.Drawing.Size(39, 20);
	  	    this.SettingsUploadSchemeHelpAccountsNumber.TabIndex = 63;
	  	    // Value 1 equals Minimum, so the count box opens at its lowest allowed number. The up
	  	    // and down arrows and typed input are clamped to the range 1 to 99.
	  	    this.SettingsUploadSchemeHelpAccountsNumber.Value = new decimal(new int[] {
	  	            1,
	  	            0,
	  	            0,
	  	            0});
	  	    // 
	  	    // SettingsUploadSchemeHelpHostList
	  	    // 
	  	    this.SettingsUploadSchemeHelpHostList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
	  	    // DropDownList stops the user from typing free text, so any selection is always one of
	  	    // the entries in Items.
	  	    this.SettingsUploadSchemeHelpHostList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  	    this.SettingsUploadSchemeHelpHostList.FormattingEnabled = true;
	  	    this.SettingsUploadSchemeHelpHostList.Location = new System.Drawing.Point(67, 78);
	  	    this.SettingsUploadSchemeHelpHostList.Name = "SettingsUploadSchemeHelpHostList";
	  	    this.SettingsUploadSchemeHelpHostList.SelectedItemText = "";
	  	    this.SettingsUploadSchemeHelpHostList.Size = new System.Drawing.Size(154, 21);
	  	    this.SettingsUploadSchemeHelpHostList.TabIndex = 64;
	  	    // 
	  	    // SettingsUploadSchemeHelpName
	  	    // 
	  	    this.SettingsUploadSchemeHelpName.Location = new System.Drawing.Point(67, 50);
	  	    this.SettingsUploadSchemeHelpName.Name = "SettingsUploadSchemeHelpName";
	  	    this.SettingsUploadSchemeHelpName.Size = new System.Drawing.Size(233, 20);
	  	    this.SettingsUploadSchemeHelpName.TabIndex = 65;
	  	    // 
	  	    // groupBox2
	  	    // 
	  	    this.groupBox2.BackColor = System.Drawing.Color.Transparent;
	  	    // Controls.Add order sets z-order: the first child added is at index 0 and lies in
	  	    // front of later siblings. Where children overlap, SettingsUploadSchemesSave is drawn
	  	    // and hit-tested first, so reordering these calls can change which overlapping control
	  	    // receives the mouse. Only the non-Help account controls are added to groupBox2 here.
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemesSave);
	  	    this.groupBox2.Controls.Add(this.label39);
	  	    // The greater and less size boxes are added next to their MB labels, while the
	  	    // checkboxes that describe them come later. Only z-order depends on this order, not
	  	    // tab order, which follows TabIndex.
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToSizeLessValue);
	  	    this.groupBox2.Controls.Add(this.label36);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToSizeGreaterValue);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToExtensionsValue);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToExtensions);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToNameValue);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToSizeLess);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToSizeGreater);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToName);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeApplyToSize);
	  	    this.groupBox2.Controls.Add(this.label32);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeSetAsDefault);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeDelFromDatabase);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeRandomFromDatabase);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeRegisterAccounts);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemesList);
	  	    this.groupBox2.Controls.Add(this.label34);
	  	    this.groupBox2.Controls.Add(this.label33);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemesAdd);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemesDel);
	  	    this.groupBox2.Controls.Add(this.label38);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeAccountsListAdd);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeAccountsListDel);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeAccountsList);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeAccountsNumber);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeHostList);
	  	    this.groupBox2.Controls.Add(this.SettingsUploadSchemeName);
	  	    // Children that do not set ForeColor themselves inherit White from the group box. This
	  	    // covers the ApplyTo, SetAsDefault-free checkboxes and the text boxes' parent default,
	  	    // so changing this colour recolours all of them.
	  	    this.groupBox2.ForeColor = System.Drawing.Color.White;
	  	    this.groupBox2.Location = new System.Drawing.Point(7, 8);
	  	    this.groupBox2.Name = "groupBox2";
	  	    // 708x240 at (7, 8) holds two columns. The right column reaches x 460 + 233 = 693,
	  	    // inside the 708 px width. The lowest child, SettingsUploadSchemeDelFromDatabase at y
	  	    // 218 with height 18, ends at 236, just inside the height of 240.
	  	    this.groupBox2.Size = new System.Drawing.Size(708, 240);
	  	    this.groupBox2.TabIndex = 94;
	  	    // TabStop false keeps the frame itself from taking focus, so Tab goes straight to its
	  	    // children in TabIndex order.
	  	    this.groupBox2.TabStop = false;
	  	    this.groupBox2.Text = "Schematy skrzynek wysyłania";
	  	    // UseCompatibleTextRendering true draws text through GDI+ Graphics instead of
	  	    // TextRenderer. The AutoSize sizes recorded on labels and checkboxes in this method,
	  	    // such as 21x17 for "MB", match that renderer, so turning it off changes measured
	  	    // widths.
	  	    this.groupBox2.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsUploadSchemesSave
	  	    // 
	  	    this.SettingsUploadSchemesSave.BackColor = System.Drawing.Color.Transparent;
	  	    this.SettingsUploadSchemesSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    this.SettingsUploadSchemesSave.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.SettingsUploadSchemesSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.SettingsUploadSchemesSave.FlatAppearance.BorderSize = 0;
	  	    this.SettingsUploadSchemesSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
	  	    this.SettingsUploadSchemesSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
	  	    this.SettingsUploadSchemesSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemesSave.ForeColor = System.Drawing.Color.White;
	  	    this.SettingsUploadSchemesSave.Image = global::ralrovan.Properties.Resources.smallsaveicon;
	  	    // The three scheme buttons step 23 px apart: add at x 304, delete at 327, save at 350,
	  	    // each 20 px wide, which leaves 3 px gaps. The scheme combo ends at 67 + 233 = 300, so
	  	    // add starts 4 px to its right.
	  	    this.SettingsUploadSchemesSave.Location = new System.Drawing.Point(350, 23);
	  	    this.SettingsUploadSchemesSave.Name = "SettingsUploadSchemesSave";
	  	    this.SettingsUploadSchemesSave.Size = new System.Drawing.Size(20, 20);
	  	    this.SettingsUploadSchemesSave.TabIndex = 100;
	  	    this.SettingsUploadSchemesSave.Text = " ";
	  	    this.SettingsUploadSchemesSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	  	    this.SettingsUploadSchemesSave.UseVisualStyleBackColor = false;
	  	    this.SettingsUploadSchemesSave.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemesSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    // Save reuses the Add hover handlers like its siblings, but its Click goes to
	  	    // SettingsUploadSchemesSave_Click.
	  	    this.SettingsUploadSchemesSave.Click += new System.EventHandler(this.SettingsUploadSchemesSave_Click);
	  	    // 
	  	    // label39
	  	    // 
	  	    this.label39.AutoSize = true;
	  	    this.label39.BackColor = System.Drawing.Color.Transparent;
	  	    this.label39.ForeColor = System.Drawing.Color.White;
	  	    // This MB label at (650, 88) belongs to the less-than box at (559, 84), whose 88 px
	  	    // width ends at x 647. label36 at y 63 plays the same role for the greater-than box at
	  	    // y 59.
	  	    this.label39.Location = new System.Drawing.Point(650, 88);
	  	    this.label39.Name = "label39";
	  	    this.label39.Size = new System.Drawing.Size(21, 17);
	  	    this.label39.TabIndex = 98;
	  	    this.label39.Text = "MB";
	  	    this.label39.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsUploadSchemeApplyToSizeLessValue
	  	    // 
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.DecimalPlaces = 2;
	  	    // Both size boxes and both size checkboxes start disabled, and nothing in this method
	  	    // enables them. The only handler wired to the size block here is the CheckedChanged
	  	    // handler of SettingsUploadSchemeApplyToSize.
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.Enabled = false;
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.Location = new System.Drawing.Point(559, 84);
	  	    // Decoded with the same low, middle, high, flags layout, {100000, 0, 0, 0} is 100000.
	  	    // Since Minimum is not set, the range is the NumericUpDown default minimum up to
	  	    // 100000.
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.Maximum = new decimal(new int[] {
	  	            100000,
	  	            0,
	  	            0,
	  	            0});
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.Name = "SettingsUploadSchemeApplyToSizeLessValue";
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.Size = new System.Drawing.Size(88, 20);
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.TabIndex = 97;
	  	    // Value 1 lies inside the range, so the setter accepts it without clamping.
	  	    this.SettingsUploadSchemeApplyToSizeLessValue.Value = new decimal(new int[] {
	  	            1,
	  	            0,
	  	            0,
	  	            0});
	  	    // 
	  	    // label36
	  	    // 
	  	    this.label36.AutoSize = true;
	  	    this.label36.BackColor = System.Drawing.Color.Transparent;
	  	    this.label36.ForeColor = System.Drawing.Color.White;
	  	    this.label36.Location = new System.Drawing.Point(650, 63);
	  	    this.label36.Name = "label36";
	  	    this.label36.Size = new System.Drawing.Size(21, 17);
	  	    this.label36.TabIndex = 96;
	  	    this.label36.Text = "MB";
	  	    this.label36.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsUploadSchemeApplyToSizeGreaterValue
	  	    // 
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.DecimalPlaces = 2;
	  	    // The greater-than box is set up the same way as the less-than box: disabled, two
	  	    // decimals, maximum 100000 and starting value 1.
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.Enabled = false;
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.Location = new System.Drawing.Point(559, 59);
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.Maximum = new decimal(new int[] {
	  	            100000,
	  	            0,
	  	            0,
	  	            0});
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.Name = "SettingsUploadSchemeApplyToSizeGreaterValue";
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.Size = new System.Drawing.Size(88, 20);
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.TabIndex = 95;
	  	    // Both size boxes start at the same value 1, so an unchanged greater and less pair
	  	    // describes the same size.
	  	    this.SettingsUploadSchemeApplyToSizeGreaterValue.Value = new decimal(new int[] {
	  	            1,
	  	            0,
	  	            0,
	  	            0});
	  	    // 
	  	    // SettingsUploadSchemeApplyToExtensionsValue
	  	    // 
	  	    this.SettingsUploadSchemeApplyToExtensionsValue.Enabled = false;
	  	    // The extensions text box starts disabled and sits at y 185, below its checkbox at y
	  	    // 162, in the same x 460 column.
	  	    this.SettingsUploadSchemeApplyToExtensionsValue.Location = new System.Drawing.Point(460, 185);
	  	    this.SettingsUploadSchemeApplyToExtensionsValue.Name = "SettingsUploadSchemeApplyToExtensionsValue";
	  	    this.SettingsUploadSchemeApplyToExtensionsValue.Size = new System.Drawing.Size(233, 20);
	  	    this.SettingsUploadSchemeApplyToExtensionsValue.TabIndex = 94;
	  	    // 
	  	    // SettingsUploadSchemeApplyToExtensions
	  	    // 
	  	    this.SettingsUploadSchemeApplyToExtensions.AutoSize = true;
	  	    this.SettingsUploadSchemeApplyToExtensions.Location = new System.Drawing.Point(460, 162);
	  	    this.SettingsUploadSchemeApplyToExtensions.Name = "SettingsUploadSchemeApplyToExtensions";
	  	    this.SettingsUploadSchemeApplyToExtensions.Size = new System.Drawing.Size(114, 18);
	  	    this.SettingsUploadSchemeApplyToExtensions.TabIndex = 93;
	  	    this.SettingsUploadSchemeApplyToExtensions.Text = "O rozszerzeniach:";
	  	    this.SettingsUploadSchemeApplyToExtensions.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeApplyToExtensions.UseVisualStyleBackColor = true;
	  	    // CheckedChanged fires on checking and on unchecking, and also when code sets Checked.
	  	    // Loading a scheme that writes this checkbox therefore runs the handler as well as a
	  	    // user click does.
	  	    this.SettingsUploadSchemeApplyToExtensions.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeApplyToExtensions_CheckedChanged);
	  	    // 
	  	    // SettingsUploadSchemeApplyToNameValue
	  	    // 
	  	    this.SettingsUploadSchemeApplyToNameValue.Enabled = false;
	  	    // The name-filter text box starts disabled like the other filter values and sits 23 px
	  	    // below its checkbox at y 112.
	  	    this.SettingsUploadSchemeApplyToNameValue.Location = new System.Drawing.Point(460, 135);
	  	    this.SettingsUploadSchemeApplyToNameValue.Name = "SettingsUploadSchemeApplyToNameValue";
	  	    this.SettingsUploadSchemeApplyToNameValue.Size = new System.Drawing.Size(233, 20);
	  	    this.SettingsUploadSchemeApplyToNameValue.TabIndex = 92;
	  	    // 
	  	    // SettingsUploadSchemeApplyToSizeLess
	  	    // 
	  	    this.SettingsUploadSchemeApplyToSizeLess.AutoSize = true;
	  	    // The greater and less checkboxes sit at x 473, 13 px right of
	  	    // SettingsUploadSchemeApplyToSize at x 460, which nests them visually under it. Both
	  	    // start disabled.
	  	    this.SettingsUploadSchemeApplyToSizeLess.Enabled = false;
	  	    this.SettingsUploadSchemeApplyToSizeLess.Location = new System.Drawing.Point(473, 85);
	  	    this.SettingsUploadSchemeApplyToSizeLess.Name = "SettingsUploadSchemeApplyToSizeLess";
	  	    this.SettingsUploadSchemeApplyToSizeLess.Size = new System.Drawing.Size(95, 18);
	  	    this.SettingsUploadSchemeApplyToSizeLess.TabIndex = 91;
	  	    this.SettingsUploadSchemeApplyToSizeLess.Text = "Mniejszym od ";
	  	    this.SettingsUploadSchemeApplyToSizeLess.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeApplyToSizeLess.UseVisualStyleBackColor = true;
	  	    // 
	  	    // SettingsUploadSchemeApplyToSizeGreater
	  	    // 
	  	    this.SettingsUploadSchemeApplyToSizeGreater.AutoSize = true;
	  	    this.SettingsUploadSchemeApplyToSizeGreater.Enabled = false;
	  	    this.SettingsUploadSchemeApplyToSizeGreater.Location = new System.Drawing.Point(473, 61);
	  	    this.SettingsUploadSchemeApplyToSizeGreater.Name = "SettingsUploadSchemeApplyToSizeGreater";
	  	    this.SettingsUploadSchemeApplyToSizeGreater.Size = new System.Drawing.Size(90, 18);
	  	    this.SettingsUploadSchemeApplyToSizeGreater.TabIndex = 90;
	  	    this.SettingsUploadSchemeApplyToSizeGreater.Text = "Większym od";
	  	    this.SettingsUploadSchemeApplyToSizeGreater.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeApplyToSizeGreater.UseVisualStyleBackColor = true;
	  	    // 
	  	    // SettingsUploadSchemeApplyToName
	  	    // 
	  	    this.SettingsUploadSchemeApplyToName.AutoSize = true;
	  	    this.SettingsUploadSchemeApplyToName.Location = new System.Drawing.Point(460, 112);
	  	    this.SettingsUploadSchemeApplyToName.Name = "SettingsUploadSchemeApplyToName";
	  	    this.SettingsUploadSchemeApplyToName.Size = new System.Drawing.Size(148, 18);
	  	    this.SettingsUploadSchemeApplyToName.TabIndex = 89;
	  	    this.SettingsUploadSchemeApplyToName.Text = "Zawierających w nazwie:";
	  	    this.SettingsUploadSchemeApplyToName.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeApplyToName.UseVisualStyleBackColor = true;
	  	    // As with the extensions filter, the name filter's checkbox has a CheckedChanged
	  	    // handler while its text box has none.
	  	    this.SettingsUploadSchemeApplyToName.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeApplyToName_CheckedChanged);
	  	    // 
	  	    // SettingsUploadSchemeApplyToSize
	  	    // 
	  	    this.SettingsUploadSchemeApplyToSize.AutoSize = true;
	  	    this.SettingsUploadSchemeApplyToSize.Location = new System.Drawing.Point(460, 38);
	  	    this.SettingsUploadSchemeApplyToSize.Name = "SettingsUploadSchemeApplyToSize";
	  	    this.SettingsUploadSchemeApplyToSize.Size = new System.Drawing.Size(85, 18);
	  	    this.SettingsUploadSchemeApplyToSize.TabIndex = 88;
	  	    this.SettingsUploadSchemeApplyToSize.Text = "O rozmiarze";
	  	    this.SettingsUploadSchemeApplyToSize.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeApplyToSize.UseVisualStyleBackColor = true;
	  	    // SettingsUploadSchemeApplyToSize is the top entry of the filter column at y 38, under
	  	    // the heading label32 at y 17.
	  	    this.SettingsUploadSchemeApplyToSize.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeApplyToSize_CheckedChanged);
	  	    // 
	  	    // label32
	  	    // 
	  	    this.label32.AutoSize = true;
	  	    this.label32.BackColor = System.Drawing.Color.Transparent;
	  	    this.label32.ForeColor = System.Drawing.Color.White;
	  	    this.label32.Location = new System.Drawing.Point(459, 17);
	  	    this.label32.Name = "label32";
	  	    this.label32.Size = new System.Drawing.Size(83, 17);
	  	    this.label32.TabIndex = 87;
	  	    this.label32.Text = "Użyj do plików: ";
	  	    this.label32.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsUploadSchemeSetAsDefault
	  	    // 
	  	    this.SettingsUploadSchemeSetAsDefault.BackColor = System.Drawing.Color.Transparent;
	  	    // Unlike the icon buttons, SetAsDefault keeps the default FlatAppearance.BorderSize of
	  	    // 1, so its border colour is visible, and it uses its own hover and press colours.
	  	    this.SettingsUploadSchemeSetAsDefault.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(102)))), ((int)(((byte)(116)))));
	  	    this.SettingsUploadSchemeSetAsDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(82)))), ((int)(((byte)(96)))));
	  	    this.SettingsUploadSchemeSetAsDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(92)))), ((int)(((byte)(106)))));
	  	    this.SettingsUploadSchemeSetAsDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemeSetAsDefault.ForeColor = System.Drawing.Color.White;
	  	    this.SettingsUploadSchemeSetAsDefault.Image = global::ralrovan.Properties.Resources.doneicon;
	  	    // The image is aligned MiddleLeft while TextAlign keeps its default of MiddleCenter.
	  	    // The leading spaces in Text push the centred text right so it clears the icon.
	  	    this.SettingsUploadSchemeSetAsDefault.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.SettingsUploadSchemeSetAsDefault.Location = new System.Drawing.Point(304, 49);
	  	    this.SettingsUploadSchemeSetAsDefault.Name = "SettingsUploadSchemeSetAsDefault";
	  	    this.SettingsUploadSchemeSetAsDefault.Size = new System.Drawing.Size(142, 23);
	  	    this.SettingsUploadSchemeSetAsDefault.TabIndex = 86;
	  	    this.SettingsUploadSchemeSetAsDefault.Text = "     Ustaw jako domyślny";
	  	    this.SettingsUploadSchemeSetAsDefault.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeSetAsDefault.UseVisualStyleBackColor = false;
	  	    // Only Click is wired here; SetAsDefault does not use the shared hover handlers.
	  	    this.SettingsUploadSchemeSetAsDefault.Click += new System.EventHandler(this.SettingsUploadSchemeSetAsDefault_Click);
	  	    // 
	  	    // SettingsUploadSchemeDelFromDatabase
	  	    // 
	  	    this.SettingsUploadSchemeDelFromDatabase.AutoSize = true;
	  	    // SettingsUploadSchemeDelFromDatabase starts disabled and sits at x 28, 17 px right of
	  	    // SettingsUploadSchemeRandomFromDatabase at x 11. That offset places it visually under
	  	    // the random option, which has a CheckedChanged handler.
	  	    this.SettingsUploadSchemeDelFromDatabase.Enabled = false;
	  	    this.SettingsUploadSchemeDelFromDatabase.Location = new System.Drawing.Point(28, 218);
	  	    this.SettingsUploadSchemeDelFromDatabase.Name = "SettingsUploadSchemeDelFromDatabase";
	  	    this.SettingsUploadSchemeDelFromDatabase.Size = new System.Drawing.Size(136, 18);
	  	    this.SettingsUploadSchemeDelFromDatabase.TabIndex = 68;
	  	    this.SettingsUploadSchemeDelFromDatabase.Text = "Usuń z bazy po użyciu";
	  	    this.SettingsUploadSchemeDelFromDatabase.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeDelFromDatabase.UseVisualStyleBackColor = true;
	  	    // 
	  	    // SettingsUploadSchemeRandomFromDatabase
	  	    // 
	  	    this.SettingsUploadSchemeRandomFromDatabase.AutoSize = true;
	  	    // The three account-source options stack at y 177, 198 and 218 below the 67 px tall
	  	    // account list, which ends at 104 + 67 = 171.
	  	    this.SettingsUploadSchemeRandomFromDatabase.Location = new System.Drawing.Point(11, 198);
	  	    this.SettingsUploadSchemeRandomFromDatabase.Name = "SettingsUploadSchemeRandomFromDatabase";
	  	    this.SettingsUploadSchemeRandomFromDatabase.Size = new System.Drawing.Size(109, 18);
	  	    this.SettingsUploadSchemeRandomFromDatabase.TabIndex = 67;
	  	    this.SettingsUploadSchemeRandomFromDatabase.Text = "Losuj z bazy kont";
	  	    this.SettingsUploadSchemeRandomFromDatabase.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeRandomFromDatabase.UseVisualStyleBackColor = true;
	  	    // SettingsUploadSchemeRandomFromDatabase_CheckedChanged runs on every change of this
	  	    // option, including changes made from code.
	  	    this.SettingsUploadSchemeRandomFromDatabase.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeRandomFromDatabase_CheckedChanged);
	  	    // 
	  	    // SettingsUploadSchemeRegisterAccounts
	  	    // 
	  	    this.SettingsUploadSchemeRegisterAccounts.AutoSize = true;
	  	    // RegisterAccounts starts checked, so it is the active account-source option before
	  	    // any scheme is loaded. TabStop is set explicitly to true.
	  	    this.SettingsUploadSchemeRegisterAccounts.Checked = true;
	  	    this.SettingsUploadSchemeRegisterAccounts.Location = new System.Drawing.Point(11, 177);
	  	    this.SettingsUploadSchemeRegisterAccounts.Name = "SettingsUploadSchemeRegisterAccounts";
	  	    this.SettingsUploadSchemeRegisterAccounts.Size = new System.Drawing.Size(98, 18);
	  	    this.SettingsUploadSchemeRegisterAccounts.TabIndex = 66;
	  	    this.SettingsUploadSchemeRegisterAccounts.TabStop = true;
	  	    this.SettingsUploadSchemeRegisterAccounts.Text = "Rejestruj konta";
	  	    this.SettingsUploadSchemeRegisterAccounts.UseCompatibleTextRendering = true;
	  	    this.SettingsUploadSchemeRegisterAccounts.UseVisualStyleBackColor = true;
	  	    // 
	  	    // SettingsUploadSchemesList
	  	    // 
	  	    this.SettingsUploadSchemesList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  	    // The combo starts with one entry and no selection, because AddRange does not change
	  	    // SelectedIndex. SelectedIndexChanged therefore does not fire during this setup.
	  	    this.SettingsUploadSchemesList.Items.AddRange(new object[] {
	  	            "p2m.com.pl"});
	  	    this.SettingsUploadSchemesList.Location = new System.Drawing.Point(67, 22);
	  	    this.SettingsUploadSchemesList.Name = "SettingsUploadSchemesList";
	  	    this.SettingsUploadSchemesList.Size = new System.Drawing.Size(233, 21);
	  	    // TabIndex 1 is the lowest among groupBox2's focusable children, so the scheme combo
	  	    // is the first stop when Tab enters the group.
	  	    this.SettingsUploadSchemesList.TabIndex = 1;
	  	    // Selecting a different scheme runs SettingsUploadSchemesList_SelectedIndexChanged.
	  	    this.SettingsUploadSchemesList.SelectedIndexChanged += new System.EventHandler(this.SettingsUploadSchemesList_SelectedIndexChanged);
	  	    // 
	  	    // label34
	  	    // 
	  	    this.label34.AutoSize = true;
	  	    this.label34.BackColor = System.Drawing.Color.Transparent;
	  	    this.label34.ForeColor = System.Drawing.Color.White;
	  	    // label34 at y 26 lines up with the scheme combo at y 22, and label33 at y 51 lines up
	  	    // with the name box at y 50. Both labels fit left of the shared x 67 column.
	  	    this.label34.Location = new System.Drawing.Point(9, 26);
	  	    this.label34.Name = "label34";
	  	    this.label34.Size = new System.Drawing.Size(55, 17);
	  	    this.label34.TabIndex = 31;
	  	    this.label34.Text = "Schemat: ";
	  	    this.label34.UseCompatibleTextRendering = true;
	  	    // 
	  	    // label33
	  	    // 
	  	    this.label33.AutoSize = true;
	  	    this.label33.BackColor = System.Drawing.Color.Transparent;
	  	    this.label33.ForeColor = System.Drawing.Color.White;
	  	    this.label33.Location = new System.Drawing.Point(9, 51);
	  	    this.label33.Name = "label33";
	  	    this.label33.Size = new System.Drawing.Size(42, 17);
	  	    this.label33.TabIndex = 15;
	  	    this.label33.Text = "Nazwa:";
	  	    this.label33.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsUploadSchemesAdd
	  	    // 
	  	    this.SettingsUploadSchemesAdd.BackColor = System.Drawing.Color.Transparent;
	  	    this.SettingsUploadSchemesAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    this.SettingsUploadSchemesAdd.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.SettingsUploadSchemesAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.SettingsUploadSchemesAdd.FlatAppearance.BorderSize = 0;
	  	    this.SettingsUploadSchemesAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
	  	    this.SettingsUploadSchemesAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
	  	    this.SettingsUploadSchemesAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemesAdd.ForeColor = System.Drawing.Color.White;
	  	    // Unlike its neighbours, this add button sets no Text, so it keeps the Text it had
	  	    // when created. The 20 px size still leaves room only for the image.
	  	    this.SettingsUploadSchemesAdd.Image = global::ralrovan.Properties.Resources.smalladdicon;
	  	    this.SettingsUploadSchemesAdd.Location = new System.Drawing.Point(304, 23);
	  	    this.SettingsUploadSchemesAdd.Name = "SettingsUploadSchemesAdd";
	  	    this.SettingsUploadSchemesAdd.Size = new System.Drawing.Size(20, 20);
	  	    this.SettingsUploadSchemesAdd.TabIndex = 49;
	  	    this.SettingsUploadSchemesAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	  	    this.SettingsUploadSchemesAdd.UseVisualStyleBackColor = false;
	  	    this.SettingsUploadSchemesAdd.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemesAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    // The scheme add button is the one the shared hover handlers are named after. Its own
	  	    // Click goes to SettingsUploadSchemesAdd_Click.
	  	    this.SettingsUploadSchemesAdd.Click += new System.EventHandler(this.SettingsUploadSchemesAdd_Click);
	  	    // 
	  	    // SettingsUploadSchemesDel
	  	    // 
	  	    this.SettingsUploadSchemesDel.BackColor = System.Drawing.Color.Transparent;
	  	    this.SettingsUploadSchemesDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    this.SettingsUploadSchemesDel.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.SettingsUploadSchemesDel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.SettingsUploadSchemesDel.FlatAppearance.BorderSize = 0;
	  	    this.SettingsUploadSchemesDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
	  	    this.SettingsUploadSchemesDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
	  	    this.SettingsUploadSchemesDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemesDel.ForeColor = System.Drawing.Color.White;
	  	    this.SettingsUploadSchemesDel.Image = global::ralrovan.Properties.Resources.smalldelicon;
	  	    // Delete sits between add (x 304) and save (x 350) and, unlike the account delete
	  	    // buttons, starts enabled.
	  	    this.SettingsUploadSchemesDel.Location = new System.Drawing.Point(327, 23);
	  	    this.SettingsUploadSchemesDel.Name = "SettingsUploadSchemesDel";
	  	    this.SettingsUploadSchemesDel.Size = new System.Drawing.Size(20, 20);
	  	    this.SettingsUploadSchemesDel.TabIndex = 50;
	  	    this.SettingsUploadSchemesDel.Text = " ";
	  	    this.SettingsUploadSchemesDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	  	    this.SettingsUploadSchemesDel.UseVisualStyleBackColor = false;
	  	    this.SettingsUploadSchemesDel.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemesDel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    this.SettingsUploadSchemesDel.Click += new System.EventHandler(this.SettingsUploadSchemesDel_Click);
	  	    // 
	  	    // label38
	  	    // 
	  	    this.label38.AutoSize = true;
	  	    this.label38.BackColor = System.Drawing.Color.Transparent;
	  	    this.label38.ForeColor = System.Drawing.Color.White;
	  	    // label38 shows an "x" at x 51, just right of the count box, which ends at 10 + 39 =
	  	    // 49, and left of the host combo at x 67. The row reads as count, x, host.
	  	    this.label38.Location = new System.Drawing.Point(51, 86);
	  	    this.label38.Name = "label38";
	  	    this.label38.Size = new System.Drawing.Size(10, 17);
	  	    this.label38.TabIndex = 62;
	  	    this.label38.Text = "x";
	  	    this.label38.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsUploadSchemeAccountsListAdd
	  	    // 
	  	    this.SettingsUploadSchemeAccountsListAdd.BackColor = System.Drawing.Color.Transparent;
	  	    this.SettingsUploadSchemeAccountsListAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    this.SettingsUploadSchemeAccountsListAdd.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.SettingsUploadSchemeAccountsListAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.SettingsUploadSchemeAccountsListAdd.FlatAppearance.BorderSize = 0;
	  	    this.SettingsUploadSchemeAccountsListAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
	  	    this.SettingsUploadSchemeAccountsListAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
	  	    this.SettingsUploadSchemeAccountsListAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemeAccountsListAdd.ForeColor = System.Drawing.Color.White;
	  	    this.SettingsUploadSchemeAccountsListAdd.Image = global::ralrovan.Properties.Resources.smalladdicon;
	  	    // Account add at (223, 77) and delete at (223, 103) stack 26 px apart beside the
	  	    // account list, which ends at x 221.
	  	    this.SettingsUploadSchemeAccountsListAdd.Location = new System.Drawing.Point(223, 77);
	  	    this.SettingsUploadSchemeAccountsListAdd.Name = "SettingsUploadSchemeAccountsListAdd";
	  	    this.SettingsUploadSchemeAccountsListAdd.Size = new System.Drawing.Size(20, 20);
	  	    // Among groupBox2's children, the account block's TabIndex values 59 to 65 run add,
	  	    // list, delete, count, host, name. Labels such as label38 (62) never take focus.
	  	    this.SettingsUploadSchemeAccountsListAdd.TabIndex = 59;
	  	    this.SettingsUploadSchemeAccountsListAdd.Text = " ";
	  	    this.SettingsUploadSchemeAccountsListAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	  	    this.SettingsUploadSchemeAccountsListAdd.UseVisualStyleBackColor = false;
	  	    this.SettingsUploadSchemeAccountsListAdd.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemeAccountsListAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    this.SettingsUploadSchemeAccountsListAdd.Click += new System.EventHandler(this.SettingsUploadSchemeAccountsListAdd_Click);
	  	    // 
	  	    // SettingsUploadSchemeAccountsListDel
	  	    // 
	  	    this.SettingsUploadSchemeAccountsListDel.BackColor = System.Drawing.Color.Transparent;
	  	    this.SettingsUploadSchemeAccountsListDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    this.SettingsUploadSchemeAccountsListDel.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    // As with the Help copy, account delete starts disabled, so it cannot be clicked until
	  	    // other code enables it.
	  	    this.SettingsUploadSchemeAccountsListDel.Enabled = false;
	  	    this.SettingsUploadSchemeAccountsListDel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.SettingsUploadSchemeAccountsListDel.FlatAppearance.BorderSize = 0;
	  	    this.SettingsUploadSchemeAccountsListDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(56)))), ((int)(((byte)(65)))));
	  	    this.SettingsUploadSchemeAccountsListDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(52)))), ((int)(((byte)(50)))));
	  	    this.SettingsUploadSchemeAccountsListDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.SettingsUploadSchemeAccountsListDel.ForeColor = System.Drawing.Color.White;
	  	    this.SettingsUploadSchemeAccountsListDel.Image = global::ralrovan.Properties.Resources.smalldelicon;
	  	    this.SettingsUploadSchemeAccountsListDel.Location = new System.Drawing.Point(223, 103);
	  	    this.SettingsUploadSchemeAccountsListDel.Name = "SettingsUploadSchemeAccountsListDel";
	  	    this.SettingsUploadSchemeAccountsListDel.Size = new System.Drawing.Size(20, 20);
	  	    this.SettingsUploadSchemeAccountsListDel.TabIndex = 61;
	  	    this.SettingsUploadSchemeAccountsListDel.Text = " ";
	  	    this.SettingsUploadSchemeAccountsListDel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
	  	    this.SettingsUploadSchemeAccountsListDel.UseVisualStyleBackColor = false;
	  	    this.SettingsUploadSchemeAccountsListDel.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
	  	    this.SettingsUploadSchemeAccountsListDel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
	  	    // Account add and delete each go to their own Click handler but share the hover
	  	    // handlers with every small icon button.
	  	    this.SettingsUploadSchemeAccountsListDel.Click += new System.EventHandler(this.SettingsUploadSchemeAccountsListDel_Click);
	  	    // 
	  	    // SettingsUploadSchemeAccountsList
	  	    // 
	  	    this.SettingsUploadSchemeAccountsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  	    this.SettingsUploadSchemeAccountsList.FormattingEnabled = true;
	  	    this.SettingsUploadSchemeAccountsList.Location = new System.Drawing.Point(11, 104);
	  	    this.SettingsUploadSchemeAccountsList.Name = "SettingsUploadSchemeAccountsList";
	  	    this.SettingsUploadSchemeAccountsList.Size = new System.Drawing.Size(210, 67);
	  	    // The groupBox2 account list has the same 210x67 box at (11, 104) as the Help list.
	  	    this.SettingsUploadSchemeAccountsList.TabIndex = 60;
	  	    // 
	  	    // SettingsUploadSchemeAccountsNumber
	  	    // 
	  	    this.SettingsUploadSchemeAccountsNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  	    this.SettingsUploadSchemeAccountsNumber.Location = new System.Drawing.Point(10, 80);
	  	    // Same decimal layout as the Help count box: {99, 0, 0, 0} is 99 and {1, 0, 0, 0}
	  	    // below is 1.
	  	    this.SettingsUploadSchemeAccountsNumber.Maximum = new decimal(new int[] {
	  	            99,
	  	            0,
	  	            0,
	  	            0});
	  	    this.SettingsUploadSchemeAccountsNumber.Minimum = new decimal(new int[] {
	  	            1,
	  	            0,
	  	            0,
	  	            0});
	  	    this.SettingsUploadSchemeAccountsNumber.Name = "SettingsUploadSchemeAccountsNumber";
	  	    this.SettingsUploadSchemeAccountsNumber.Size = new System.Drawing.Size(39, 20);
	  	    this.SettingsUploadSchemeAccountsNumber.TabIndex = 63;
	  	    // The count starts at its minimum of 1, so the up arrow is the only direction that
	  	    // changes it at first.
	  	    this.SettingsUploadSchemeAccountsNumber.Value = new decimal(new int[] {
	  	            1,
	  	            0,
	  	            0,
	  	            0});
	  	    // 
	  	    // SettingsUploadSchemeHostList
	  	    // 
	  	    this.SettingsUploadSchemeHostList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
	  	    // The host combo is set up exactly like the Help host combo: owner-drawn, fixed item
	  	    // height, pick-only.
	  	    this.SettingsUploadSchemeHostList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  	    this.SettingsUploadSchemeHostList.FormattingEnabled = true;
	  	    this.SettingsUploadSchemeHostList.Location = new System.Drawing.Point(67, 78);
	  	    this.SettingsUploadSchemeHostList.Name = "SettingsUploadSchemeHostList";
	  	    this.SettingsUploadSchemeHostList.SelectedItemText = "";
	  	    this.SettingsUploadSchemeHostList.Size = new System.Drawing.Size(154, 21);
	  	    this.SettingsUploadSchemeHostList.TabIndex = 64;
	  	    // 
	  	    // SettingsUploadSchemeName
	  	    // 
	  	    this.SettingsUploadSchemeName.Location = new System.Drawing.Point(67, 50);
	  	    this.SettingsUploadSchemeName.Name = "SettingsUploadSchemeName";
	  	    this.SettingsUploadSchemeName.Size = new System.Drawing.Size(233, 20);
	  	    // TabIndex 65 makes the scheme name box the last stop of the account block, even
	  	    // though it appears above the block on screen.
	  	    this.SettingsUploadSchemeName.TabIndex = 65;
	  	    // 
	  	    // SettingsSearchPanel
	  	    // 
	  	    this.SettingsSearchPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(68)))), ((int)(((byte)(79)))));
	  	    this.SettingsSearchPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
	  	    // This panel holds the search forum, login and password fields with their labels. It
	  	    // is not added to any parent in this method.
	  	    this.SettingsSearchPanel.Controls.Add(this.label14);
	  	    this.SettingsSearchPanel.Controls.Add(this.SettingsSearchLogin);
	  	    this.SettingsSearchPanel.Controls.Add(this.label22);
	  	    this.SettingsSearchPanel.Controls.Add(this.label13);
	  	    this.SettingsSearchPanel.Controls.Add(this.SettingsSearchForum);
	  	    this.SettingsSearchPanel.Controls.Add(this.label17);
	  	    this.SettingsSearchPanel.Controls.Add(this.SettingsSearchHaslo);
	  	    this.SettingsSearchPanel.Location = new System.Drawing.Point(170, 85);
	  	    this.SettingsSearchPanel.Name = "SettingsSearchPanel";
	  	    this.SettingsSearchPanel.Size = new System.Drawing.Size(832, 474);
	  	    this.SettingsSearchPanel.TabIndex = 33;
	  	    // 
	  	    // label14
	  	    // 
	  	    this.label14.AutoSize = true;
	  	    this.label14.BackColor = System.Drawing.Color.Transparent;
	  	    this.label14.ForeColor = System.Drawing.Color.White;
	  	    this.label14.Location = new System.Drawing.Point(4, 5);
	  	    this.label14.Name = "label14";
	  	    this.label14.Size = new System.Drawing.Size(714, 17);
	  	    this.label14.TabIndex = 32;
	  	    // The label text is split across two literals joined with +, which the compiler folds
	  	    // into one string. AutoSize then measures it at 714 px wide.
	  	    this.label14.Text = "Aby używać wyszukiwarki musisz podać login i hasło do własnego konta na danym for" +
	            "um. Hasła są szyfrowane i nie są nikomu udostępniane.";
	  	    this.label14.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsSearchLogin
	  	    // 
	  	    this.SettingsSearchLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  	    this.SettingsSearchLogin.Location = new System.Drawing.Point(63, 54);
	  	    this.SettingsSearchLogin.Name = "SettingsSearchLogin";
	  	    this.SettingsSearchLogin.Size = new System.Drawing.Size(163, 20);
	  	    this.SettingsSearchLogin.TabIndex = 2;
	  	    // Leave fires when focus moves out of the box, not on each keystroke, so
	  	    // SettingsSearchLogin_Leave runs once per exit with the whole text typed so far.
	  	    this.SettingsSearchLogin.Leave += new System.EventHandler(this.SettingsSearchLogin_Leave);
	  	    // 
	  	    // label22
	  	    // 
	  	    this.label22.AutoSize = true;
	  	    this.label22.BackColor = System.Drawing.Color.Transparent;
	  	    this.label22.ForeColor = System.Drawing.Color.White;
	  	    this.label22.Location = new System.Drawing.Point(10, 57);
	  	    this.label22.Name = "label22";
	  	    this.label22.Size = new System.Drawing.Size(35, 17);
	  	    this.label22.TabIndex = 15;
	  	    this.label22.Text = "Login:";
	  	    this.label22.UseCompatibleTextRendering = true;
	  	    // 
	  	    // label13
	  	    // 
	  	    this.label13.AutoSize = true;
	  	    this.label13.BackColor = System.Drawing.Color.Transparent;
	  	    this.label13.ForeColor = System.Drawing.Color.White;
	  	    this.label13.Location = new System.Drawing.Point(8, 32);
	  	    this.label13.Name = "label13";
	  	    this.label13.Size = new System.Drawing.Size(40, 17);
	  	    this.label13.TabIndex = 31;
	  	    this.label13.Text = "Forum:";
	  	    this.label13.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsSearchForum
	  	    // 
	  	    this.SettingsSearchForum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
	  	    // Like the scheme combo, the forum combo starts with one entry and no selection, so
	  	    // SelectedIndexChanged does not run during setup.
	  	    this.SettingsSearchForum.Items.AddRange(new object[] {
	  	            "p2m.com.pl"});
	  	    this.SettingsSearchForum.Location = new System.Drawing.Point(63, 28);
	  	    this.SettingsSearchForum.Name = "SettingsSearchForum";
	  	    this.SettingsSearchForum.Size = new System.Drawing.Size(163, 21);
	  	    this.SettingsSearchForum.TabIndex = 1;
	  	    // Choosing a forum runs SettingsSearchForum_SelectedIndexChanged.
	  	    this.SettingsSearchForum.SelectedIndexChanged += new System.EventHandler(this.SettingsSearchForum_SelectedIndexChanged);
	  	    // 
	  	    // label17
	  	    // 
	  	    this.label17.AutoSize = true;
	  	    this.label17.BackColor = System.Drawing.Color.Transparent;
	  	    this.label17.ForeColor = System.Drawing.Color.White;
	  	    this.label17.Location = new System.Drawing.Point(9, 81);
	  	    this.label17.Name = "label17";
	  	    this.label17.Size = new System.Drawing.Size(36, 17);
	  	    this.label17.TabIndex = 30;
	  	    this.label17.Text = "Hasło:";
	  	    this.label17.UseCompatibleTextRendering = true;
	  	    // 
	  	    // SettingsSearchHaslo
	  	    // 
	  	    this.SettingsSearchHaslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
	  	    this.SettingsSearchHaslo.Location = new System.Drawing.Point(63, 78);
	  	    this.SettingsSearchHaslo.Name = "SettingsSearchHaslo";
	  	    // With UseSystemPasswordChar true, the system password character is shown and the '*'
	  	    // set here is ignored. The '*' takes effect only if UseSystemPasswordChar is turned
	  	    // off.
	  	    this.SettingsSearchHaslo.PasswordChar = '*';
	  	    this.SettingsSearchHaslo.Size = new System.Drawing.Size(163, 20);
	  	    this.SettingsSearchHaslo.TabIndex = 3;
	  	    this.SettingsSearchHaslo.UseSystemPasswordChar = true;
	  	    // The password box also reacts only when focus leaves it, like the login box.
	  	    this.SettingsSearchHaslo.Leave += new System.EventHandler(this.SettingsSearchHaslo_Leave);
	  	    // 
	  	    // UploadAccsColumns
	  	    // 
	  	    this.UploadAccsColumns.HeaderHeight = 17;
	  	    // 
	  	    // UploadAccsItems
	  	    // 
	  	    this.UploadAccsItems.RowHeight = 17;
	  	    // 
	  	    // UpdateSizeTimer
	  	    // 
	  	    this.UpdateSizeTimer.Enabled = true;
	  	    // The timer starts enabled with no Interval set here, so it ticks at its default
	  	    // interval. Tick events arrive through the UI message loop, so none can run before
	  	    // this method returns even though Enabled is set first.
	  	    this.UpdateSizeTimer.Tick += new System.EventHandler(this.UpdateSizeTimer_Tick);
	  	    // 
	  	    // UpdateSpeedTimer
	  	    // 
	  	    this.UpdateSpeedTimer.Enabled = true;
	  	    // 2000 ms makes UpdateSpeedTimer_Tick run about every two seconds. Ticks are queued on
	  	    // the UI thread, so a busy thread stretches the gap.
	  	    this.UpdateSpeedTimer.Interval = 2000;
	  	    this.UpdateSpeedTimer.Tick += new System.EventHandler(this.UpdateSpeedTimer_Tick);
	  	    // 
	  	    // ReklamyPopupTimer
	  	    // 
	  	    this.ReklamyPopupTimer.Interval = 1000;
	  	    // ReklamyPopupTimer gets a 1000 ms interval and a handler but is not enabled here, so
	  	    // it does not tick until something sets Enabled or calls Start.
	  	    this.ReklamyPopupTimer.Tick += new System.EventHandler(this.ReklamyPopupTimer_Tick);
	  	    // 
	  	    // ListaColumns
	  	    // 
	  	    this.ListaColumns.HeaderHeight = 17;
	  	    // 
	  	    // ListaItems
	  	    // 
	  	    this.ListaItems.RowHeight = 17;
	  	    // 
	  	    // xpPanelGroup1
	  	    // 
	  	    this.xpPanelGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
	  	                | System.Windows.Forms.AnchorStyles.Left)));
	  	    // The group is anchored top, bottom and left, so it grows in height with the form but
	  	    // keeps its 169 px width. AutoScroll adds a scrollbar when the panels extend past its
	  	    // visible area.
	  	    this.xpPanelGroup1.AutoScroll = true;
	  	    this.xpPanelGroup1.BackColor = System.Drawing.Color.Transparent;
	  	    // The side panels are added in the order xpPanel4, xpPanel3, xpPanel1, xpPanel2. This
	  	    // order fixes z-order, while each panel's on-screen position comes from its own
	  	    // Location.
	  	    this.xpPanelGroup1.Controls.Add(this.xpPanel4);
	  	    this.xpPanelGroup1.Controls.Add(this.xpPanel3);
	  	    this.xpPanelGroup1.Controls.Add(this.xpPanel1);
	  	    this.xpPanelGroup1.Controls.Add(this.xpPanel2);
	  	    // The group is 478 px tall at y 99, but xpPanel4 ends at 577 + 76 = 653. AutoScroll is
	  	    // what keeps the lower panels reachable when the form is not tall enough.
	  	    this.xpPanelGroup1.Location = new System.Drawing.Point(0, 99);
	  	    this.xpPanelGroup1.Name = "xpPanelGroup1";
	  	    this.xpPanelGroup1.Size = new System.Drawing.Size(169, 478);
	  	    this.xpPanelGroup1.TabIndex = 8;
	  	    // 
	  	    // xpPanel4
	  	    // 
	  	    this.xpPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	  	                | System.Windows.Forms.AnchorStyles.Right)));
	  	    // Each side panel is anchored top, left and right, so it keeps its vertical place and
	  	    // stretches with the group's width.
	  	    this.xpPanel4.BackColor = System.Drawing.Color.Transparent;
	  	    // All three panels configured here share the panel_top background image.
	  	    this.xpPanel4.BackgroundImage = global::ralrovan.Properties.Resources.panel_top;
	  	    this.xpPanel4.Caption = "Pomoc:";
	  	    this.xpPanel4.CaptionCornerType = ralrovan.UIComponents.CornerType.None;
	  	    // Both caption gradient ends are Transparent, so the caption paints no visible
	  	    // gradient over the panel_top background.
	  	    this.xpPanel4.CaptionGradient.End = System.Drawing.Color.Transparent;
	  	    this.xpPanel4.CaptionGradient.Start = System.Drawing.Color.Transparent;
	  	    this.xpPanel4.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
	  	    // CollapsedGlyphs.ImageSet is null on every panel here, so no image set is supplied
	  	    // for collapse glyphs.
	  	    this.xpPanel4.CollapsedGlyphs.ImageSet = null;
	  	    this.xpPanel4.Controls.Add(this.button18);
	  	    this.xpPanel4.Controls.Add(this.button5);
	  	    // All three panels use the same Tahoma 9 pt font, so captions and child buttons that
	  	    // inherit it measure alike.
	  	    this.xpPanel4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
	  	    this.xpPanel4.ForeColor = System.Drawing.SystemColors.WindowText;
	  	    this.xpPanel4.HorzAlignment = System.Drawing.StringAlignment.Near;
	  	    // ImageItems.Normal is an index into imageSet1: 3 picks the fourth image, read from
	  	    // the resource key "imageSet1.Images2". imageSet1 is filled further down, and valid
	  	    // indices run 0 to 3.
	  	    this.xpPanel4.ImageItems.ImageSet = this.imageSet1;
	  	    this.xpPanel4.ImageItems.Normal = 3;
	  	    // Panels stack with 8 px gaps: xpPanel1 spans 232 to 435, xpPanel3 spans 443 to 569,
	  	    // and xpPanel4 starts at 577.
	  	    this.xpPanel4.Location = new System.Drawing.Point(8, 577);
	  	    this.xpPanel4.Name = "xpPanel4";
	  	    this.xpPanel4.OutlineColor = System.Drawing.Color.Black;
	  	    this.xpPanel4.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
	  	    // A height of 76 fits this panel's two buttons; the lower one, button18, ends at 47 +
	  	    // 23 = 70.
	  	    this.xpPanel4.Size = new System.Drawing.Size(136, 76);
	  	    this.xpPanel4.TabIndex = 6;
	  	    this.xpPanel4.TextColors.Foreground = System.Drawing.Color.White;
	  	    this.xpPanel4.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
	  	    this.xpPanel4.VertAlignment = System.Drawing.StringAlignment.Center;
	  	    // 
	  	    // button18
	  	    // 
	  	    this.button18.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button18.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button18.FlatAppearance.BorderSize = 0;
	  	    this.button18.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button18.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button18.Image = global::ralrovan.Properties.Resources.help;
	  	    this.button18.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    // Side buttons are 23 px high and step about 25 px apart, so button18 at y 47 sits
	  	    // under button5 at y 22.
	  	    this.button18.Location = new System.Drawing.Point(5, 47);
	  	    this.button18.Name = "button18";
	  	    this.button18.Size = new System.Drawing.Size(143, 23);
	  	    this.button18.TabIndex = 6;
	  	    // Image and text are both aligned MiddleLeft, so the leading spaces are what keep the
	  	    // text from overlapping the icon. Removing them draws the text over the image.
	  	    this.button18.Text = "     Czy wiesz, że...?";
	  	    this.button18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button18.UseCompatibleTextRendering = true;
	  	    this.button18.UseVisualStyleBackColor = true;
	  	    this.button18.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button18.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // Hover is shared, but each side button's Click goes to its own handler, here
	  	    // button18_Click.
	  	    this.button18.Click += new System.EventHandler(this.button18_Click);
	  	    // 
	  	    // button5
	  	    // 
	  	    this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button5.FlatAppearance.BorderSize = 0;
	  	    this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button5.Image = global::ralrovan.Properties.Resources.info;
	  	    this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    // button5 is the top entry of this panel at y 22, the same starting offset used in the
	  	    // other panels.
	  	    this.button5.Location = new System.Drawing.Point(5, 22);
	  	    this.button5.Name = "button5";
	  	    this.button5.Size = new System.Drawing.Size(143, 23);
	  	    this.button5.TabIndex = 5;
	  	    this.button5.Text = "     O programie";
	  	    this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button5.UseCompatibleTextRendering = true;
	  	    this.button5.UseVisualStyleBackColor = true;
	  	    this.button5.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button5's click opens whatever button5_Click does; its hover uses the shared
	  	    // side-panel pair.
	  	    this.button5.Click += new System.EventHandler(this.button5_Click);
	  	    // 
	  	    // imageSet1
	  	    // 
	  	    this.imageSet1.Images.AddRange(new System.Drawing.Image[] {
	  	            global::ralrovan.Properties.Resources.settings,
	  	            ((System.Drawing.Image)(resources.GetObject("imageSet1.Images"))),
	  	            ((System.Drawing.Image)(resources.GetObject("imageSet1.Images1"))),
	  	            ((System.Drawing.Image)(resources.GetObject("imageSet1.Images2")))});
	  	    // Order of the images added above sets their indices: 0 is Resources.settings
	  	    // (xpPanel3), 1 is key "imageSet1.Images" (xpPanel1), 2 is key "imageSet1.Images1",
	  	    // and 3 is key "imageSet1.Images2" (xpPanel4). Index 2 is not picked by any panel
	  	    // configured in this method, and the set's image size is 16x16.
	  	    this.imageSet1.Size = new System.Drawing.Size(16, 16);
	  	    // An Empty TransparentColor means no colour in these images is treated as see-through.
	  	    this.imageSet1.TransparentColor = System.Drawing.Color.Empty;
	  	    // 
	  	    // xpPanel3
	  	    // 
	  	    this.xpPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	  	                | System.Windows.Forms.AnchorStyles.Right)));
	  	    this.xpPanel3.BackColor = System.Drawing.Color.Transparent;
	  	    this.xpPanel3.BackgroundImage = global::ralrovan.Properties.Resources.panel_top;
	  	    this.xpPanel3.Caption = "Ustawienia:";
	  	    this.xpPanel3.CaptionCornerType = ralrovan.UIComponents.CornerType.None;
	  	    this.xpPanel3.CaptionGradient.End = System.Drawing.Color.Transparent;
	  	    this.xpPanel3.CaptionGradient.Start = System.Drawing.Color.Transparent;
	  	    this.xpPanel3.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
	  	    this.xpPanel3.CollapsedGlyphs.ImageSet = null;
	  	    this.xpPanel3.Controls.Add(this.button20);
	  	    this.xpPanel3.Controls.Add(this.button10);
	  	    this.xpPanel3.Controls.Add(this.button7);
	  	    this.xpPanel3.Controls.Add(this.button1);
	  	    this.xpPanel3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
	  	    this.xpPanel3.ForeColor = System.Drawing.SystemColors.WindowText;
	  	    this.xpPanel3.HorzAlignment = System.Drawing.StringAlignment.Near;
	  	    this.xpPanel3.ImageItems.ImageSet = this.imageSet1;
	  	    // Normal 0 gives this panel the first image in imageSet1, Resources.settings, the only
	  	    // one not loaded by key from the form's resources.
	  	    this.xpPanel3.ImageItems.Normal = 0;
	  	    // xpPanel3 starts at y 443, 8 px below xpPanel1, which ends at 232 + 203 = 435.
	  	    this.xpPanel3.Location = new System.Drawing.Point(8, 443);
	  	    this.xpPanel3.Name = "xpPanel3";
	  	    this.xpPanel3.OutlineColor = System.Drawing.Color.Black;
	  	    this.xpPanel3.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
	  	    // A height of 126 fits four buttons; the lowest, button20 at y 96, ends at 119.
	  	    this.xpPanel3.Size = new System.Drawing.Size(136, 126);
	  	    this.xpPanel3.TabIndex = 0;
	  	    this.xpPanel3.TextColors.Foreground = System.Drawing.Color.White;
	  	    this.xpPanel3.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
	  	    this.xpPanel3.VertAlignment = System.Drawing.StringAlignment.Center;
	  	    // 
	  	    // button20
	  	    // 
	  	    this.button20.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button20.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button20.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button20.FlatAppearance.BorderSize = 0;
	  	    this.button20.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button20.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button20.Image = global::ralrovan.Properties.Resources.upload_templates;
	  	    this.button20.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    // In this panel the buttons sit at y 22, 46, 71 and 96, steps of 24 and 25 px for 23
	  	    // px buttons.
	  	    this.button20.Location = new System.Drawing.Point(5, 96);
	  	    this.button20.Name = "button20";
	  	    this.button20.Size = new System.Drawing.Size(143, 23);
	  	    this.button20.TabIndex = 10;
	  	    this.button20.Text = "     Szablony";
	  	    this.button20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button20.UseCompatibleTextRendering = true;
	  	    this.button20.UseVisualStyleBackColor = true;
	  	    this.button20.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button20.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // Each of this panel's four buttons sends its click to its own numbered handler while
	  	    // sharing hover handlers with all side buttons.
	  	    this.button20.Click += new System.EventHandler(this.button20_Click);
	  	    // 
	  	    // button10
	  	    // 
	  	    this.button10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button10.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button10.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button10.FlatAppearance.BorderSize = 0;
	  	    this.button10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button10.Image = global::ralrovan.Properties.Resources.wysylanie;
	  	    this.button10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button10.Location = new System.Drawing.Point(5, 71);
	  	    this.button10.Name = "button10";
	  	    this.button10.Size = new System.Drawing.Size(143, 23);
	  	    this.button10.TabIndex = 9;
	  	    this.button10.Text = "     Wysyłanie";
	  	    this.button10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button10.UseCompatibleTextRendering = true;
	  	    this.button10.UseVisualStyleBackColor = true;
	  	    this.button10.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button10 follows the same pattern: own Click handler, shared hover handlers.
	  	    this.button10.Click += new System.EventHandler(this.button10_Click);
	  	    // 
	  	    // button7
	  	    // 
	  	    this.button7.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button7.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button7.FlatAppearance.BorderSize = 0;
	  	    this.button7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button7.Image = global::ralrovan.Properties.Resources.search;
	  	    this.button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button7.Location = new System.Drawing.Point(5, 46);
	  	    this.button7.Name = "button7";
	  	    this.button7.Size = new System.Drawing.Size(143, 23);
	  	    this.button7.TabIndex = 6;
	  	    this.button7.Text = "     Wyszukiwanie";
	  	    this.button7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button7.UseCompatibleTextRendering = true;
	  	    this.button7.UseVisualStyleBackColor = true;
	  	    this.button7.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button7's Click goes to button7_Click.
	  	    this.button7.Click += new System.EventHandler(this.button7_Click);
	  	    // 
	  	    // button1
	  	    // 
	  	    this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button1.FlatAppearance.BorderSize = 0;
	  	    this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button1.Image = global::ralrovan.Properties.Resources.toolsicon;
	  	    this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button1.Location = new System.Drawing.Point(5, 22);
	  	    this.button1.Name = "button1";
	  	    this.button1.Size = new System.Drawing.Size(143, 23);
	  	    this.button1.TabIndex = 5;
	  	    this.button1.Text = "     Ogólne";
	  	    this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button1.UseCompatibleTextRendering = true;
	  	    this.button1.UseVisualStyleBackColor = true;
	  	    this.button1.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button1 is the top entry of xpPanel3 at y 22 and uses the same toolsicon image as
	  	    // button19 and button6.
	  	    this.button1.Click += new System.EventHandler(this.button1_Click);
	  	    // 
	  	    // xpPanel1
	  	    // 
	  	    this.xpPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
	  	                | System.Windows.Forms.AnchorStyles.Right)));
	  	    this.xpPanel1.BackColor = System.Drawing.Color.Transparent;
	  	    this.xpPanel1.BackgroundImage = global::ralrovan.Properties.Resources.panel_top;
	  	    this.xpPanel1.Caption = "Narzędzia:";
	  	    // xpPanel1 is the only panel here whose caption uses CornerType.Top; the others use
	  	    // None.
	  	    this.xpPanel1.CaptionCornerType = ralrovan.UIComponents.CornerType.Top;
	  	    this.xpPanel1.CaptionGradient.End = System.Drawing.Color.Transparent;
	  	    this.xpPanel1.CaptionGradient.Start = System.Drawing.Color.Transparent;
	  	    this.xpPanel1.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
	  	    this.xpPanel1.CollapsedGlyphs.ImageSet = null;
	  	    // Seven buttons are added to xpPanel1, the most of any panel, which is why it is the
	  	    // tallest.
	  	    this.xpPanel1.Controls.Add(this.button19);
	  	    this.xpPanel1.Controls.Add(this.button17);
	  	    this.xpPanel1.Controls.Add(this.accbasebutton);
	  	    this.xpPanel1.Controls.Add(this.button9);
	  	    this.xpPanel1.Controls.Add(this.button6);
	  	    this.xpPanel1.Controls.Add(this.button4);
	  	    this.xpPanel1.Controls.Add(this.wyszukiwarkaButton);
	  	    this.xpPanel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
	  	    this.xpPanel1.ForeColor = System.Drawing.SystemColors.WindowText;
	  	    this.xpPanel1.HorzAlignment = System.Drawing.StringAlignment.Near;
	  	    this.xpPanel1.ImageItems.ImageSet = this.imageSet1;
	  	    // Normal 1 gives xpPanel1 the second image in imageSet1, read from the resource key
	  	    // "imageSet1.Images".
	  	    this.xpPanel1.ImageItems.Normal = 1;
	  	    this.xpPanel1.Location = new System.Drawing.Point(8, 232);
	  	    this.xpPanel1.Name = "xpPanel1";
	  	    this.xpPanel1.OutlineColor = System.Drawing.Color.Black;
	  	    this.xpPanel1.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
	  	    // A height of 203 fits seven buttons; the lowest, button19 at y 174, ends at 197.
	  	    this.xpPanel1.Size = new System.Drawing.Size(136, 203);
	  	    this.xpPanel1.TabIndex = 0;
	  	    this.xpPanel1.TextColors.Foreground = System.Drawing.Color.White;
	  	    this.xpPanel1.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
	  	    this.xpPanel1.VertAlignment = System.Drawing.StringAlignment.Center;
	  	    // 
	  	    // button19
	  	    // 
	  	    this.button19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button19.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button19.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button19.FlatAppearance.BorderSize = 0;
	  	    this.button19.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button19.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button19.Image = global::ralrovan.Properties.Resources.toolsicon;
	  	    this.button19.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    // button19 sits 27 px below button17 at y 147, while the buttons above it step 25 px.
	  	    this.button19.Location = new System.Drawing.Point(5, 174);
	  	    this.button19.Name = "button19";
	  	    this.button19.Size = new System.Drawing.Size(143, 23);
	  	    this.button19.TabIndex = 11;
	  	    this.button19.Text = "     Nagłówki";
	  	    this.button19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button19.UseCompatibleTextRendering = true;
	  	    this.button19.UseVisualStyleBackColor = true;
	  	    this.button19.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button19.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button19's Click goes to button19_Click, and its hover uses the shared side-panel
	  	    // pair.
	  	    this.button19.Click += new System.EventHandler(this.button19_Click);
	  	    // 
	  	    // button17
	  	    // 
	  	    this.button17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button17.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button17.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button17.FlatAppearance.BorderSize = 0;
	  	    this.button17.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button17.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button17.Image = global::ralrovan.Properties.Resources.forward;
	  	    this.button17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button17.Location = new System.Drawing.Point(5, 147);
	  	    this.button17.Name = "button17";
	  	    this.button17.Size = new System.Drawing.Size(143, 23);
	  	    this.button17.TabIndex = 10;
	  	    this.button17.Text = "     Rozsyłacz segmentó";
	  	    this.button17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button17.UseCompatibleTextRendering = true;
	  	    this.button17.UseVisualStyleBackColor = true;
	  	    this.button17.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button17.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    this.button17.Click += new System.EventHandler(this.button17_Click);
	  	    // 
	  	    // accbasebutton
	  	    // 
	  	    this.accbasebutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.accbasebutton.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.accbasebutton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.accbasebutton.FlatAppearance.BorderSize = 0;
	  	    this.accbasebutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.accbasebutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.accbasebutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.accbasebutton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    // accbasebutton is the only side button with a descriptive field name. It is wired
	  	    // like the numbered ones, with accbasebutton_Click for clicks.
	  	    this.accbasebutton.Image = global::ralrovan.Properties.Resources.accountbase;
	  	    this.accbasebutton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.accbasebutton.Location = new System.Drawing.Point(5, 122);
	  	    this.accbasebutton.Name = "accbasebutton";
	  	    this.accbasebutton.Size = new System.Drawing.Size(143, 23);
	  	    this.accbasebutton.TabIndex = 9;
	  	    this.accbasebutton.Text = "     Baza kont";
	  	    this.accbasebutton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.accbasebutton.UseCompatibleTextRendering = true;
	  	    this.accbasebutton.UseVisualStyleBackColor = true;
	  	    this.accbasebutton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.accbasebutton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // accbasebutton at y 122 sits between button9 at y 97 and button17 at y 147.
	  	    this.accbasebutton.Click += new System.EventHandler(this.accbasebutton_Click);
	  	    // 
	  	    // button9
	  	    // 
	  	    this.button9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button9.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button9.FlatAppearance.BorderSize = 0;
	  	    this.button9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button9.Image = global::ralrovan.Properties.Resources.accountcreator;
	  	    this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button9.Location = new System.Drawing.Point(5, 97);
	  	    this.button9.Name = "button9";
	  	    this.button9.Size = new System.Drawing.Size(143, 23);
	  	    this.button9.TabIndex = 8;
	  	    this.button9.Text = "     Kreator kont";
	  	    this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button9.UseCompatibleTextRendering = true;
	  	    this.button9.UseVisualStyleBackColor = true;
	  	    this.button9.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button9's Click goes to button9_Click.
	  	    this.button9.Click += new System.EventHandler(this.button9_Click);
	  	    // 
	  	    // button6
	  	    // 
	  	    this.button6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button6.FlatAppearance.BorderSize = 0;
	  	    this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button6.Image = global::ralrovan.Properties.Resources.toolsicon;
	  	    this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button6.Location = new System.Drawing.Point(5, 72);
	  	    this.button6.Name = "button6";
	  	    this.button6.Size = new System.Drawing.Size(143, 23);
	  	    this.button6.TabIndex = 7;
	  	    this.button6.Text = "     Edytor Hashcode";
	  	    this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    this.button6.UseCompatibleTextRendering = true;
	  	    this.button6.UseVisualStyleBackColor = true;
	  	    this.button6.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
	  	    this.button6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
	  	    // button6 shares toolsicon with button1 and button19. Its Click goes to button6_Click.
	  	    this.button6.Click += new System.EventHandler(this.button6_Click);
	  	    // 
	  	    // button4
	  	    // 
	  	    this.button4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
	  	    this.button4.Cursor = System.Windows.Forms.Cursors.Hand;
	  	    this.button4.FlatAppearance.BorderColor = System.Drawing.Color.Black;
	  	    this.button4.FlatAppearance.BorderSize = 0;
	  	    this.button4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(65)))), ((int)(((byte)(75)))));
	  	    this.button4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(60)))), ((int)(((byte)(70)))));
	  	    this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
	  	    this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(157)))), ((int)(((byte)(181)))));
	  	    this.button4.Image = global::ralrovan.Properties.Resources.mailchecker;
	  	    this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
	  	    // button4 sits at y 47, the second slot in xpPanel1, directly under the first slot at
	  	    // y 22.
	  	    this.button4.Location = new System.Drawing.Point(5, 47);
	  	    this.button4.Name = "button4";
	  	    this.button4.Size = new System.Drawing.Size(143, 23);
	  	    // TabIndex is compared only among siblings, so button4 and button18 can both use 6
	  	    // because they are in different panels.
	  	    this.button4.TabIndex = 6;
	  	}		
	}
}
