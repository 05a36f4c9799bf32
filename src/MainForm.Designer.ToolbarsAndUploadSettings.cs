/*
 * Sets up the form's left-hand navigation panel, the six fixed-size toolbars that share one slot
 * above the content area, the header and progress images, and the upload-settings controls for
 * defaults and accounts. The method creates no controls of its own: every field it touches must
 * already hold an instance when it runs, or the first property access throws
 * NullReferenceException. Most controls get their behaviour by having Click, MouseMove or
 * MouseLeave wired to handler methods elsewhere in the form. Four values come from the form's
 * resource set through one ComponentResourceManager rather than from Properties.Resources. Every
 * event hookup here uses +=, so running this method a second time on the same instances would
 * attach each handler twice and make each click or hover run it twice.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using XPTable.Models;
using XPTable.Events;
using System.Drawing.Drawing2D;
using ralrovan.UIComponents;
using ralrovan.SingleInstancing;

namespace ralrovan
{
	public partial class MainForm : Form, ISingleInstanceEnforcer {
		/// <summary>
		/// All six toolbars share position (167, 23) and size 760x64, so they overlap; label10's "7
		/// MB" matches SettingsSegmentSize's starting Value of 7.
		/// </summary>
		private void InitializeToolbarsAndUploadSettings() {
			// The manager reads the resource set keyed on the MainForm type. It is used only by
			// the GetObject calls for HashcodeEditorUploadedToolStripButton,
			// ForwardUploadedToolStripButton and searchButton images and by GetString for
			// label21's text. If a key is absent, ResourceManager returns null, so the image or
			// text simply ends up empty and no exception is raised.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			// The five leading spaces follow the same pattern as the side navigation buttons,
			// where they move the text to the right of an icon drawn at MiddleLeft. No Image is
			// assigned to button4 in this method, so with MiddleLeft alignment the spaces only
			// push its text inward.
			button4.Text = "     Sprawdź Segmenty";
			button4.TextAlign = ContentAlignment.MiddleLeft;
			// UseCompatibleTextRendering true makes the button draw its text with GDI+
			// (Graphics.DrawString) instead of GDI TextRenderer, which can change glyph width and
			// spacing. Every button and label in this method sets it, so text widths stay
			// consistent when they are compared.
			button4.UseCompatibleTextRendering = true;
			button4.UseVisualStyleBackColor = true;
			// button4 uses the same logButton_MouseLeave and logButton_MouseMove pair as every
			// navigation button below. Any change to those two handlers therefore changes hover
			// behaviour for all of them, not only for logButton.
			button4.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			button4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// wyszukiwarkaButton
			// 
			wyszukiwarkaButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			// Every navigation button gets the same flat look: hand cursor, zero-width border and
			// custom hover and press colours. BorderSize 0 means the black BorderColor set on the
			// next line draws nothing while the size stays at zero.
			wyszukiwarkaButton.Cursor = System.Windows.Forms.Cursors.Hand;
			wyszukiwarkaButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			wyszukiwarkaButton.FlatAppearance.BorderSize = 0;
			// The pressed colour (40, 65, 75) is five units brighter in each channel than the
			// hover colour (35, 60, 70). Pressing therefore brightens the button slightly more
			// than hovering, and both differ from the resting background.
			wyszukiwarkaButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			wyszukiwarkaButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			wyszukiwarkaButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			// The muted blue-grey (132, 157, 181) text colour is repeated on every navigation
			// button. Changing it in one place leaves the others out of step.
			wyszukiwarkaButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			wyszukiwarkaButton.Image = global::ralrovan.Properties.Resources.search;
			wyszukiwarkaButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// At 143x23 this matches the size of the buttons in xpPanel2. Its parent container is
			// not chosen in this method, so the point (5, 23) is relative to whatever container it
			// is added to.
			wyszukiwarkaButton.Location = new System.Drawing.Point(5, 23);
			wyszukiwarkaButton.Name = "wyszukiwarkaButton";
			wyszukiwarkaButton.Size = new System.Drawing.Size(143, 23);
			wyszukiwarkaButton.TabIndex = 5;
			wyszukiwarkaButton.Text = "     Wyszukiwarka";
			wyszukiwarkaButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			wyszukiwarkaButton.UseCompatibleTextRendering = true;
			wyszukiwarkaButton.UseVisualStyleBackColor = true;
			// This is the same shared hover pair as button4 uses. The Click handler on the
			// following line is the only per-button difference in wiring.
			wyszukiwarkaButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			wyszukiwarkaButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			wyszukiwarkaButton.Click += new System.EventHandler(this.wyszukiwarkaButton_Click);
			// 
			// xpPanel2
			// 
			xpPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			// The panel's anchor is Top, Left and Right, so its width follows the parent's width
			// while its height stays at 216. The transparent BackColor together with the panel_top
			// background image and transparent caption gradient ends lets that image show through
			// the caption strip.
			xpPanel2.BackColor = System.Drawing.Color.Transparent;
			xpPanel2.BackgroundImage = global::ralrovan.Properties.Resources.panel_top;
			// Caption and CaptionCornerType, like the gradient, glyph, image and colour members
			// below, are properties of the xpPanel type from ralrovan.UIComponents, not of a
			// standard WinForms panel.
			xpPanel2.Caption = "Widok:";
			xpPanel2.CaptionCornerType = CornerType.Top;
			xpPanel2.CaptionGradient.End = System.Drawing.Color.Transparent;
			xpPanel2.CaptionGradient.Start = System.Drawing.Color.Transparent;
			xpPanel2.CaptionGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
			xpPanel2.CollapsedGlyphs.ImageSet = null;
			// Adding a control to xpPanel2.Controls makes the panel its parent, so each child's
			// Location below is measured from the panel's top-left corner. WinForms treats index 0
			// of a Controls collection as the front of the z-order, so uploadedButton, added
			// first, is frontmost if any of these children ever overlap.
			xpPanel2.Controls.Add(uploadedButton);
			xpPanel2.Controls.Add(uploadQueueButton);
			xpPanel2.Controls.Add(uploadButton);
			xpPanel2.Controls.Add(pictureBox6);
			xpPanel2.Controls.Add(doneButton);
			xpPanel2.Controls.Add(queueButton);
			xpPanel2.Controls.Add(activeButton);
			xpPanel2.Controls.Add(pictureBox2);
			xpPanel2.Controls.Add(logButton);
			// Tahoma 9 pt is set on the panel. Children that do not set their own Font inherit it
			// through the ambient Font property.
			xpPanel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			xpPanel2.ForeColor = System.Drawing.SystemColors.WindowText;
			xpPanel2.HorzAlignment = System.Drawing.StringAlignment.Near;
			// Normal is an index into imageSet1. It must stay within the number of images that set
			// holds.
			xpPanel2.ImageItems.ImageSet = imageSet1;
			xpPanel2.ImageItems.Normal = 2;
			xpPanel2.Location = new System.Drawing.Point(8, 8);
			xpPanel2.Name = "xpPanel2";
			xpPanel2.OutlineColor = System.Drawing.Color.Black;
			xpPanel2.PanelGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			// The nine children stack vertically inside this 136x216 area. The lowest one,
			// uploadedButton, ends at 186 + 23 = 209, which leaves 7 pixels below it.
			xpPanel2.Size = new System.Drawing.Size(136, 216);
			xpPanel2.TabIndex = 0;
			xpPanel2.TextColors.Foreground = System.Drawing.Color.White;
			xpPanel2.TextHighlightColors.Foreground = System.Drawing.Color.FromArgb(225, 225, 255);
			xpPanel2.VertAlignment = System.Drawing.StringAlignment.Center;
			// 
			// uploadedButton
			// 
			uploadedButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			uploadedButton.Cursor = System.Windows.Forms.Cursors.Hand;
			uploadedButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			uploadedButton.FlatAppearance.BorderSize = 0;
			uploadedButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			uploadedButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			uploadedButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			uploadedButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			uploadedButton.Image = global::ralrovan.Properties.Resources.doneicon;
			uploadedButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// The rows are 24 pixels apart, which is a 23-pixel button plus a 1-pixel gap. For
			// example, uploadQueueButton at 162 plus 24 gives 186 here.
			uploadedButton.Location = new System.Drawing.Point(5, 186);
			uploadedButton.Name = "uploadedButton";
			uploadedButton.Size = new System.Drawing.Size(143, 23);
			// TabIndex runs from 0 on logButton to 8 here, in the same top-to-bottom order as the
			// Y positions. Keyboard focus therefore moves down the panel in visual order.
			uploadedButton.TabIndex = 8;
			uploadedButton.Text = "     Wysłane";
			uploadedButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uploadedButton.UseCompatibleTextRendering = true;
			uploadedButton.UseVisualStyleBackColor = true;
			uploadedButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			uploadedButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			// Each navigation button has its own Click handler. Only the hover handlers are shared
			// between them.
			uploadedButton.Click += new System.EventHandler(this.uploadedButton_Click);
			// 
			// uploadQueueButton
			// 
			uploadQueueButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			uploadQueueButton.Cursor = System.Windows.Forms.Cursors.Hand;
			uploadQueueButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			uploadQueueButton.FlatAppearance.BorderSize = 0;
			uploadQueueButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			uploadQueueButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			uploadQueueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			uploadQueueButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			// uploadQueueButton has the same visible text as queueButton further up. The two are
			// told apart only by their icons and by which side of the pictureBox6 separator they
			// sit on.
			uploadQueueButton.Image = global::ralrovan.Properties.Resources.uploadqueueicon;
			uploadQueueButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uploadQueueButton.Location = new System.Drawing.Point(5, 162);
			uploadQueueButton.Name = "uploadQueueButton";
			uploadQueueButton.Size = new System.Drawing.Size(143, 23);
			uploadQueueButton.TabIndex = 7;
			// The text is identical to queueButton's. Any code that finds a button by its Text
			// would match both, so lookups by Name or by field are the ones that tell them apart.
			uploadQueueButton.Text = "     W kolejce";
			uploadQueueButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uploadQueueButton.UseCompatibleTextRendering = true;
			uploadQueueButton.UseVisualStyleBackColor = true;
			uploadQueueButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			uploadQueueButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			uploadQueueButton.Click += new System.EventHandler(this.uploadQueueButton_Click);
			// 
			// uploadButton
			// 
			uploadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			uploadButton.Cursor = System.Windows.Forms.Cursors.Hand;
			uploadButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			uploadButton.FlatAppearance.BorderSize = 0;
			uploadButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			uploadButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			uploadButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			uploadButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			uploadButton.Image = global::ralrovan.Properties.Resources.wysylanie;
			uploadButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// At y 138 this button starts 5 pixels below the bottom of pictureBox6, which covers
			// 131 to 133. That gap separates the lower three buttons from the upper four.
			uploadButton.Location = new System.Drawing.Point(5, 138);
			uploadButton.Name = "uploadButton";
			uploadButton.Size = new System.Drawing.Size(143, 23);
			uploadButton.TabIndex = 6;
			uploadButton.Text = "     Wysyłanie";
			uploadButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			uploadButton.UseCompatibleTextRendering = true;
			uploadButton.UseVisualStyleBackColor = true;
			uploadButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			uploadButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
			// 
			// pictureBox6
			// 
			pictureBox6.Image = global::ralrovan.Properties.Resources.separator;
			// The separators are 2-pixel image strips. TabStop false keeps them out of the
			// keyboard tab order even though they carry TabIndex values.
			pictureBox6.Location = new System.Drawing.Point(10, 131);
			pictureBox6.Name = "pictureBox6";
			pictureBox6.Size = new System.Drawing.Size(132, 2);
			pictureBox6.TabIndex = 5;
			pictureBox6.TabStop = false;
			// 
			// doneButton
			// 
			doneButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			doneButton.Cursor = System.Windows.Forms.Cursors.Hand;
			doneButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			doneButton.FlatAppearance.BorderSize = 0;
			doneButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			doneButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			doneButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			doneButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			// doneButton and uploadedButton show the same doneicon image. The two entries look
			// alike except for their text and position.
			doneButton.Image = global::ralrovan.Properties.Resources.doneicon;
			doneButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			doneButton.Location = new System.Drawing.Point(5, 104);
			doneButton.Name = "doneButton";
			doneButton.Size = new System.Drawing.Size(143, 23);
			doneButton.TabIndex = 4;
			doneButton.Text = "     Pobrane";
			doneButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			doneButton.UseCompatibleTextRendering = true;
			doneButton.UseVisualStyleBackColor = true;
			doneButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			doneButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			doneButton.Click += new System.EventHandler(this.doneButton_Click);
			// 
			// queueButton
			// 
			queueButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			queueButton.Cursor = System.Windows.Forms.Cursors.Hand;
			queueButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			queueButton.FlatAppearance.BorderSize = 0;
			queueButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			queueButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			queueButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			queueButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			queueButton.Image = global::ralrovan.Properties.Resources.queueicon;
			queueButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// queueButton at y 80 is the middle of the upper group: activeButton sits at 56 and
			// doneButton at 104, both 24 pixels away.
			queueButton.Location = new System.Drawing.Point(5, 80);
			queueButton.Name = "queueButton";
			queueButton.Size = new System.Drawing.Size(143, 23);
			queueButton.TabIndex = 3;
			queueButton.Text = "     W kolejce";
			queueButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			queueButton.UseCompatibleTextRendering = true;
			queueButton.UseVisualStyleBackColor = true;
			queueButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			queueButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			queueButton.Click += new System.EventHandler(this.queueButton_Click);
			// 
			// activeButton
			// 
			activeButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			activeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			activeButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			activeButton.FlatAppearance.BorderSize = 0;
			activeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			activeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			activeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			activeButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			activeButton.Image = global::ralrovan.Properties.Resources.downloadsicon;
			activeButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// At y 56 activeButton begins 4 pixels below the 2-pixel pictureBox2 separator at 50.
			// This separator divides logButton from the group of four below it.
			activeButton.Location = new System.Drawing.Point(5, 56);
			activeButton.Name = "activeButton";
			activeButton.Size = new System.Drawing.Size(143, 23);
			activeButton.TabIndex = 2;
			activeButton.Text = "     Pobieranie";
			activeButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			activeButton.UseCompatibleTextRendering = true;
			activeButton.UseVisualStyleBackColor = true;
			activeButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			activeButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			activeButton.Click += new System.EventHandler(this.activeButton_Click);
			// 
			// pictureBox2
			// 
			pictureBox2.Image = global::ralrovan.Properties.Resources.separator;
			// pictureBox2 sits at x 11, while pictureBox6 sits at x 10. Both are 132 pixels wide.
			pictureBox2.Location = new System.Drawing.Point(11, 50);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new System.Drawing.Size(132, 2);
			pictureBox2.TabIndex = 1;
			pictureBox2.TabStop = false;
			// 
			// logButton
			// 
			logButton.Cursor = System.Windows.Forms.Cursors.Hand;
			logButton.FlatAppearance.BorderColor = System.Drawing.Color.Black;
			logButton.FlatAppearance.BorderSize = 0;
			logButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(40, 65, 75);
			logButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(35, 60, 70);
			logButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			logButton.ForeColor = System.Drawing.Color.FromArgb(132, 157, 181);
			logButton.Image = global::ralrovan.Properties.Resources.logicon;
			logButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// logButton is the topmost entry at y 22 and has TabIndex 0. Unlike the other
			// navigation buttons, it does not set BackgroundImageLayout in this method.
			logButton.Location = new System.Drawing.Point(5, 22);
			logButton.Name = "logButton";
			logButton.Size = new System.Drawing.Size(143, 23);
			logButton.TabIndex = 0;
			logButton.Text = "     Log";
			logButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			logButton.UseCompatibleTextRendering = true;
			logButton.UseVisualStyleBackColor = true;
			// These two handlers are named after logButton, but button4, wyszukiwarkaButton and
			// all eight panel buttons are subscribed to them too. The handlers must therefore work
			// for whichever button is passed as sender.
			logButton.MouseLeave += new System.EventHandler(this.logButton_MouseLeave);
			logButton.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logButton_MouseMove);
			logButton.Click += new System.EventHandler(this.logButton_Click);
			//
			// SearchColumns
			//
			this.SearchColumns.HeaderHeight = 17;
			//
			// SearchItems
			//
			this.SearchItems.RowHeight = 17;
			//
			// UploadColumns
			//
			this.UploadColumns.HeaderHeight = 17;
			//
			// UploadItems
			//
			this.UploadItems.RowHeight = 17;
			//
			// UploadQueueColumns
			//
			this.UploadQueueColumns.HeaderHeight = 17;
			//
			// UploadQueueItems
			//
			this.UploadQueueItems.RowHeight = 17;
			//
			// UploadedColumns
			//
			this.UploadedColumns.HeaderHeight = 17;
			//
			// UploadedItems
			//
			this.UploadedItems.RowHeight = 17;
			//
			// DoneColumns
			//
			this.DoneColumns.HeaderHeight = 17;
			//
			// DoneItems
			//
			this.DoneItems.RowHeight = 17;
			// 
			// ListaToolStrip
			// 
			ListaToolStrip.AutoSize = false;
			// AutoSize false on the strip (set just above) keeps the fixed 760x64 Size given below
			// instead of letting the strip shrink to fit its items. The buttonsbar image is
			// stretched to fill that whole area.
			ListaToolStrip.BackgroundImage = global::ralrovan.Properties.Resources.buttonsbar;
			ListaToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			// Dock None means the strip is not attached to an edge of the form. It stays at the
			// Location set below instead of being laid out by docking.
			ListaToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			ListaToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			// With the grip hidden and GripMargin zero, the first item starts at the strip's left
			// edge with no drag handle, so the strip cannot be rearranged by the user.
			ListaToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			ListaToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// Item order sets the left-to-right layout: a 2-pixel lead spacer, then five 61-pixel
			// buttons separated by four 10-pixel spacer labels. That adds up to 2 + 5 × 61 + 4 ×
			// 10 = 347 pixels of the 760 available, before item margins are added.
			ListaToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripLabel2,
            addButton,
            toolStripLabel1,
            usunButton,
            toolStripLabel10,
            pauseButton,
            toolStripLabel12,
            resumeButton,
            toolStripLabel13,
            stopButton});
			// All six toolbars in this method use this same point and the same size. The strip
			// that appears to belong to the current view depends on visibility or z-order, which
			// this method does not set.
			ListaToolStrip.Location = new System.Drawing.Point(167, 23);
			ListaToolStrip.Name = "ListaToolStrip";
			// Professional render mode draws the strip with ToolStripProfessionalRenderer. The
			// stretched background image still covers the strip's surface.
			ListaToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			ListaToolStrip.Size = new System.Drawing.Size(760, 64);
			ListaToolStrip.TabIndex = 3;
			// 
			// toolStripLabel2
			// 
			toolStripLabel2.AutoSize = false;
			toolStripLabel2.Name = "toolStripLabel2";
			// AutoSize false on this lead spacer keeps its set 2-pixel width. Without it, the
			// single-space text would decide its width.
			toolStripLabel2.Size = new System.Drawing.Size(2, 61);
			toolStripLabel2.Text = " ";
			// 
			// addButton
			// 
			addButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			addButton.Image = global::ralrovan.Properties.Resources.addicon;
			// ImageScaling None shows each 61x61 icon at its native pixel size instead of scaling
			// it to the strip's ImageScalingSize.
			addButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			// For bitmap images, pixels of exactly Magenta are drawn as transparent. This setting
			// is repeated on every toolbar button in this method.
			addButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			addButton.Name = "addButton";
			addButton.Size = new System.Drawing.Size(61, 61);
			addButton.Text = "Dodaj plik";
			// With DisplayStyle Image the Text is never drawn on the button. ToolTipText is what
			// shows on hover. Where ToolTipText is not set, ToolStripButton's default AutoToolTip
			// falls back to showing Text.
			addButton.ToolTipText = "Dodaj plik";
			addButton.Click += new System.EventHandler(this.dodaj_Click);
			// 
			// toolStripLabel1
			// 
			toolStripLabel1.Name = "toolStripLabel1";
			// These 10-pixel spacers keep the default AutoSize. Their width is then worked out
			// from the single-space text rather than fixed at 10 the way the lead spacer's 2
			// pixels are.
			toolStripLabel1.Size = new System.Drawing.Size(10, 61);
			toolStripLabel1.Text = " ";
			// 
			// usunButton
			// 
			usunButton.BackColor = System.Drawing.Color.Transparent;
			// The transparent BackColor is set on usunButton, pauseButton and resumeButton only.
			// The other buttons keep the default back colour over the strip image.
			usunButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			usunButton.Image = global::ralrovan.Properties.Resources.delicon;
			usunButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			usunButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			usunButton.Name = "usunButton";
			usunButton.Size = new System.Drawing.Size(61, 61);
			// No ToolTipText is set here, so the hover tip falls back to this Text.
			usunButton.Text = "Usuń plik";
			usunButton.Click += new System.EventHandler(this.usunButton_Click);
			// 
			// toolStripLabel10
			// 
			toolStripLabel10.Name = "toolStripLabel10";
			toolStripLabel10.Size = new System.Drawing.Size(10, 61);
			toolStripLabel10.Text = " ";
			// 
			// pauseButton
			// 
			pauseButton.BackColor = System.Drawing.Color.Transparent;
			pauseButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			pauseButton.Image = global::ralrovan.Properties.Resources.pauseicon;
			pauseButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			pauseButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			pauseButton.Name = "pauseButton";
			pauseButton.Size = new System.Drawing.Size(61, 61);
			pauseButton.Text = "Wstrzymaj";
			pauseButton.ToolTipText = "Wstrzymaj pobieranie pliku";
			// Each toolbar button's behaviour lives entirely in its Click handler. This method
			// only wires the handlers and does not enable or disable any button.
			pauseButton.Click += new System.EventHandler(this.pauseButton_Click);
			// 
			// toolStripLabel12
			// 
			toolStripLabel12.Name = "toolStripLabel12";
			toolStripLabel12.Size = new System.Drawing.Size(10, 61);
			toolStripLabel12.Text = " ";
			// 
			// resumeButton
			// 
			resumeButton.BackColor = System.Drawing.Color.Transparent;
			resumeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// resumeicon is reused by resumeButton, dl on the queue strip, and uruchomPlikTSButton
			// on the downloaded strip. Replacing the resource changes all three.
			resumeButton.Image = global::ralrovan.Properties.Resources.resumeicon;
			resumeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			resumeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			resumeButton.Name = "resumeButton";
			resumeButton.Size = new System.Drawing.Size(61, 61);
			resumeButton.Text = "Wznów";
			resumeButton.ToolTipText = "Wznów pobieranie pliku";
			resumeButton.Click += new System.EventHandler(this.resumeButton_Click);
			// 
			// toolStripLabel13
			// 
			toolStripLabel13.Name = "toolStripLabel13";
			toolStripLabel13.Size = new System.Drawing.Size(10, 61);
			toolStripLabel13.Text = " ";
			// 
			// stopButton
			// 
			stopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			stopButton.Image = global::ralrovan.Properties.Resources.stopicon;
			stopButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			stopButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			stopButton.Name = "stopButton";
			stopButton.Size = new System.Drawing.Size(61, 61);
			stopButton.Text = "Zatrzymaj";
			stopButton.ToolTipText = "Zatrzymaj pobieranie pliku";
			stopButton.Click += new System.EventHandler(this.stopButton_Click);
			// 
			// QueueToolStrip
			// 
			QueueToolStrip.AutoSize = false;
			// Unlike ListaToolStrip, this strip and the four after it set a Black BackColor. That
			// colour shows wherever the stretched buttonsbar image is transparent.
			QueueToolStrip.BackColor = System.Drawing.Color.Black;
			QueueToolStrip.BackgroundImage = global::ralrovan.Properties.Resources.buttonsbar;
			QueueToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			QueueToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			QueueToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			QueueToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			QueueToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// The layout is one 2-pixel lead spacer, then six 61-pixel buttons, each followed by a
			// 10-pixel spacer. That gives 2 + 6 × 61 + 6 × 10 = 428 pixels before margins, and
			// unlike ListaToolStrip it ends with a trailing spacer.
			QueueToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripLabel3,
            movefirst,
            toolStripLabel4,
            moveup,
            toolStripLabel5,
            movedown,
            toolStripLabel6,
            movelast,
            toolStripLabel7,
            del,
            toolStripLabel8,
            dl,
            toolStripLabel9});
			QueueToolStrip.Location = new System.Drawing.Point(167, 23);
			QueueToolStrip.Name = "QueueToolStrip";
			QueueToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			QueueToolStrip.Size = new System.Drawing.Size(760, 64);
			QueueToolStrip.TabIndex = 16;
			QueueToolStrip.Text = "toolStrip1";
			// 
			// toolStripLabel3
			// 
			toolStripLabel3.AutoSize = false;
			toolStripLabel3.Name = "toolStripLabel3";
			// As with toolStripLabel2, AutoSize false pins this lead spacer at 2 pixels. The later
			// spacers on this strip are sized from their text.
			toolStripLabel3.Size = new System.Drawing.Size(2, 61);
			toolStripLabel3.Text = " ";
			// 
			// movefirst
			// 
			movefirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			movefirst.Image = global::ralrovan.Properties.Resources.movefirsticon;
			movefirst.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			movefirst.ImageTransparentColor = System.Drawing.Color.Magenta;
			movefirst.Name = "movefirst";
			movefirst.Size = new System.Drawing.Size(61, 61);
			movefirst.Text = "Przenieś na początek";
			movefirst.ToolTipText = "Przenieś na początek kolejki";
			// The four move buttons each have their own handler: movefirst, moveup, movedown and
			// movelast. Each one decides for itself how it changes the queue order.
			movefirst.Click += new System.EventHandler(this.movefirst_Click);
			// 
			// toolStripLabel4
			// 
			toolStripLabel4.Name = "toolStripLabel4";
			toolStripLabel4.Size = new System.Drawing.Size(10, 61);
			toolStripLabel4.Text = " ";
			// 
			// moveup
			// 
			moveup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			moveup.Image = global::ralrovan.Properties.Resources.moveupicon;
			moveup.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			moveup.ImageTransparentColor = System.Drawing.Color.Magenta;
			moveup.Name = "moveup";
			moveup.Size = new System.Drawing.Size(61, 61);
			moveup.Text = "Przenieś wyżej";
			// moveup, movedown, del and dl set no ToolTipText, so their hover tip is their Text.
			moveup.Click += new System.EventHandler(this.moveup_Click);
			// 
			// toolStripLabel5
			// 
			toolStripLabel5.Name = "toolStripLabel5";
			toolStripLabel5.Size = new System.Drawing.Size(10, 61);
			toolStripLabel5.Text = " ";
			// 
			// movedown
			// 
			movedown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			movedown.Image = global::ralrovan.Properties.Resources.movedownicon;
			movedown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			movedown.ImageTransparentColor = System.Drawing.Color.Magenta;
			movedown.Name = "movedown";
			movedown.Size = new System.Drawing.Size(61, 61);
			movedown.Text = "Przenieś niżej";
			movedown.Click += new System.EventHandler(this.movedown_Click);
			// 
			// toolStripLabel6
			// 
			toolStripLabel6.Name = "toolStripLabel6";
			toolStripLabel6.Size = new System.Drawing.Size(10, 61);
			toolStripLabel6.Text = " ";
			// 
			// movelast
			// 
			movelast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			movelast.Image = global::ralrovan.Properties.Resources.movelasticon;
			movelast.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			movelast.ImageTransparentColor = System.Drawing.Color.Magenta;
			movelast.Name = "movelast";
			movelast.Size = new System.Drawing.Size(61, 61);
			movelast.Text = "Przenieś na koniec";
			movelast.ToolTipText = "Przenieś na koniec kolejki";
			movelast.Click += new System.EventHandler(this.movelast_Click);
			// 
			// toolStripLabel7
			// 
			toolStripLabel7.Name = "toolStripLabel7";
			toolStripLabel7.Size = new System.Drawing.Size(10, 61);
			toolStripLabel7.Text = " ";
			// 
			// del
			// 
			del.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// delicon is shared by usunButton, del, DeleteUploadedButton, clearLog and
			// removeDownloaded. These five buttons look identical and differ only by strip and
			// handler.
			del.Image = global::ralrovan.Properties.Resources.delicon;
			del.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			del.ImageTransparentColor = System.Drawing.Color.Magenta;
			del.Name = "del";
			del.Size = new System.Drawing.Size(61, 61);
			del.Text = "Usuń z kolejki";
			del.Click += new System.EventHandler(this.del_Click);
			// 
			// toolStripLabel8
			// 
			toolStripLabel8.Name = "toolStripLabel8";
			toolStripLabel8.Size = new System.Drawing.Size(10, 61);
			toolStripLabel8.Text = " ";
			// 
			// dl
			// 
			dl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			dl.Image = global::ralrovan.Properties.Resources.resumeicon;
			dl.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			dl.ImageTransparentColor = System.Drawing.Color.Magenta;
			dl.Name = "dl";
			dl.Size = new System.Drawing.Size(61, 61);
			dl.Text = "Pobierz";
			dl.Click += new System.EventHandler(this.dl_Click);
			// 
			// toolStripLabel9
			// 
			toolStripLabel9.Name = "toolStripLabel9";
			toolStripLabel9.Size = new System.Drawing.Size(10, 61);
			toolStripLabel9.Text = " ";
			// 
			// UploadedToolStrip
			// 
			UploadedToolStrip.AutoSize = false;
			// This strip has no spacer labels, so its buttons sit next to each other, separated
			// only by item margins.
			UploadedToolStrip.BackColor = System.Drawing.Color.Black;
			UploadedToolStrip.BackgroundImage = global::ralrovan.Properties.Resources.buttonsbar;
			UploadedToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			UploadedToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			UploadedToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			UploadedToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			UploadedToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			// Six buttons are listed, but hashlinksTSButton starts hidden. Only five of them, 5 ×
			// 61 = 305 pixels before margins, are shown at first.
			UploadedToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            showHashcodeTSButton,
            checkSegments,
            HashcodeEditorUploadedToolStripButton,
            ForwardUploadedToolStripButton,
			DeleteUploadedButton,
			hashlinksTSButton});
			UploadedToolStrip.Location = new System.Drawing.Point(167, 23);
			UploadedToolStrip.Name = "UploadedToolStrip";
			UploadedToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			UploadedToolStrip.Size = new System.Drawing.Size(760, 64);
			UploadedToolStrip.TabIndex = 30;
			UploadedToolStrip.Text = "toolStrip1";
			// 
			// showHashcodeTSButton
			// 
			showHashcodeTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			showHashcodeTSButton.Image = global::ralrovan.Properties.Resources.showhashcodeicon;
			showHashcodeTSButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			showHashcodeTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			showHashcodeTSButton.Name = "showHashcodeTSButton";
			showHashcodeTSButton.Size = new System.Drawing.Size(61, 61);
			showHashcodeTSButton.Text = "Pokaż hashcode";
			// The Text is used only as the hover tip, because DisplayStyle is Image.
			showHashcodeTSButton.Click += new System.EventHandler(this.showHashcodeTSButton_Click);
			// 
			// checkSegments
			// 
			checkSegments.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			checkSegments.Image = global::ralrovan.Properties.Resources.validateicon;
			checkSegments.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			checkSegments.ImageTransparentColor = System.Drawing.Color.Magenta;
			checkSegments.Name = "checkSegments";
			checkSegments.Size = new System.Drawing.Size(61, 61);
			// The Text is what the hover tip falls back to, since no ToolTipText is set.
			checkSegments.Text = "toolStripButton1";
			checkSegments.Click += new System.EventHandler(this.checkSegments_Click);
			// 
			// HashcodeEditorUploadedToolStripButton
			// 
			HashcodeEditorUploadedToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// This image comes from the form's resource set through resources.GetObject, not from
			// Properties.Resources. The cast to Image yields null if the key is missing.
			HashcodeEditorUploadedToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("HashcodeEditorUploadedToolStripButton.Image")));
			HashcodeEditorUploadedToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			HashcodeEditorUploadedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			HashcodeEditorUploadedToolStripButton.Name = "HashcodeEditorUploadedToolStripButton";
			HashcodeEditorUploadedToolStripButton.Size = new System.Drawing.Size(61, 61);
			HashcodeEditorUploadedToolStripButton.Text = "Edytuj hashcode";
			HashcodeEditorUploadedToolStripButton.Click += new System.EventHandler(this.HashcodeEditorUploadedToolStripButton_Click);
			// 
			// ForwardUploadedToolStripButton
			// 
			ForwardUploadedToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// Like the previous button, this image is read through the form's resource manager,
			// and the cast yields null when the key is absent.
			ForwardUploadedToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ForwardUploadedToolStripButton.Image")));
			ForwardUploadedToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			ForwardUploadedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			ForwardUploadedToolStripButton.Name = "ForwardUploadedToolStripButton";
			ForwardUploadedToolStripButton.Size = new System.Drawing.Size(61, 61);
			ForwardUploadedToolStripButton.Text = "Roześlij segmenty";
			ForwardUploadedToolStripButton.Click += new System.EventHandler(this.ForwardUploadedToolStripButton_Click);
			// 
			// DeleteUploadedButton
			// 
			DeleteUploadedButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			DeleteUploadedButton.Image = global::ralrovan.Properties.Resources.delicon;
			DeleteUploadedButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			DeleteUploadedButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			DeleteUploadedButton.Name = "DeleteUploadedButton";
			DeleteUploadedButton.Size = new System.Drawing.Size(61, 61);
			DeleteUploadedButton.Text = "Usuń";
			DeleteUploadedButton.Click += new System.EventHandler(this.DeleteUploadedButton_Click);
			// 
			// hashlinksTSButton
			// 
			hashlinksTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			hashlinksTSButton.Image = global::ralrovan.Properties.Resources.hashlinks;
			hashlinksTSButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			hashlinksTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			hashlinksTSButton.Name = "hashlinksTSButton";
			hashlinksTSButton.Size = new System.Drawing.Size(61, 61);
			hashlinksTSButton.Text = "Hashuj linki";
			hashlinksTSButton.ToolTipText = "Hashuj linki";
			// Visible false hides the button and takes it out of the strip's layout. Its Click
			// handler is still attached, so it works as soon as something sets Visible to true.
			hashlinksTSButton.Visible = false;
			hashlinksTSButton.Click += new System.EventHandler(this.hashlinksTSButton_Click);
			// 
			// LogToolStrip
			// 
			LogToolStrip.AutoSize = false;
			// The log strip holds only two buttons and no spacers, so they sit flush from the left
			// edge.
			LogToolStrip.BackColor = System.Drawing.Color.Black;
			LogToolStrip.BackgroundImage = global::ralrovan.Properties.Resources.buttonsbar;
			LogToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			LogToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			LogToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			LogToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			LogToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			LogToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            saveLog,
            clearLog});
			LogToolStrip.Location = new System.Drawing.Point(167, 23);
			LogToolStrip.Name = "LogToolStrip";
			LogToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			LogToolStrip.Size = new System.Drawing.Size(760, 64);
			LogToolStrip.TabIndex = 27;
			LogToolStrip.Text = "toolStrip1";
			// 
			// saveLog
			// 
			saveLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			saveLog.Image = global::ralrovan.Properties.Resources.saveicon;
			saveLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			saveLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			saveLog.Name = "saveLog";
			saveLog.Size = new System.Drawing.Size(61, 61);
			saveLog.Text = "Zapisz log";
			// saveLog and clearLog act only through their handlers. Nothing in this method links
			// them to a particular log control.
			saveLog.Click += new System.EventHandler(this.saveLog_Click);
			// 
			// clearLog
			// 
			clearLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			clearLog.Image = global::ralrovan.Properties.Resources.delicon;
			clearLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			clearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
			clearLog.Name = "clearLog";
			clearLog.Size = new System.Drawing.Size(61, 61);
			clearLog.Text = "Wyczyść log";
			clearLog.Click += new System.EventHandler(this.clearLog_Click);
			// 
			// DownloadedToolStrip
			// 
			DownloadedToolStrip.AutoSize = false;
			// The downloaded-items strip follows the same pattern as the others: fixed size,
			// hidden grip, black back colour and stretched buttonsbar image.
			DownloadedToolStrip.BackColor = System.Drawing.Color.Black;
			DownloadedToolStrip.BackgroundImage = global::ralrovan.Properties.Resources.buttonsbar;
			DownloadedToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			DownloadedToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			DownloadedToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			DownloadedToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			DownloadedToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			DownloadedToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            uruchomPlikTSButton,
            openDLFolderTSButton,
            removeDownloaded});
			DownloadedToolStrip.Location = new System.Drawing.Point(167, 23);
			DownloadedToolStrip.Name = "DownloadedToolStrip";
			DownloadedToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			DownloadedToolStrip.Size = new System.Drawing.Size(760, 64);
			DownloadedToolStrip.TabIndex = 26;
			DownloadedToolStrip.Text = "toolStrip1";
			// 
			// uruchomPlikTSButton
			// 
			uruchomPlikTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			uruchomPlikTSButton.Image = global::ralrovan.Properties.Resources.resumeicon;
			uruchomPlikTSButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			uruchomPlikTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			uruchomPlikTSButton.Name = "uruchomPlikTSButton";
			uruchomPlikTSButton.Size = new System.Drawing.Size(61, 61);
			uruchomPlikTSButton.Text = "Uruchom plik";
			// uruchomPlikTSButton reuses resumeicon, so it looks the same as resumeButton and dl.
			uruchomPlikTSButton.Click += new System.EventHandler(this.uruchomPlikTSButton_Click);
			// 
			// openDLFolderTSButton
			// 
			openDLFolderTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			openDLFolderTSButton.Image = global::ralrovan.Properties.Resources.openicon;
			openDLFolderTSButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			openDLFolderTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			openDLFolderTSButton.Name = "openDLFolderTSButton";
			openDLFolderTSButton.Size = new System.Drawing.Size(61, 61);
			openDLFolderTSButton.Text = "Otwórz folder pobierania";
			// Each of the three buttons on this strip has its own handler. Their order in AddRange
			// decides their left-to-right position.
			openDLFolderTSButton.Click += new System.EventHandler(this.openDLFolderTSButton_Click);
			// 
			// removeDownloaded
			// 
			removeDownloaded.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			removeDownloaded.Image = global::ralrovan.Properties.Resources.delicon;
			removeDownloaded.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			removeDownloaded.ImageTransparentColor = System.Drawing.Color.Magenta;
			removeDownloaded.Name = "removeDownloaded";
			removeDownloaded.Size = new System.Drawing.Size(61, 61);
			removeDownloaded.Text = "Usuń z listy";
			removeDownloaded.Click += new System.EventHandler(this.removeDownloaded_Click);
			// 
			// searchProgress
			// 
			searchProgress.BackgroundImage = global::ralrovan.Properties.Resources.progress;
			// The progress image is stretched to whatever size the control has. With the 0x12 size
			// set below, nothing is drawn until its width becomes greater than zero.
			searchProgress.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			searchProgress.Location = new System.Drawing.Point(172, 72);
			searchProgress.Name = "searchProgress";
			// The width starts at 0. It sits at the same point (172, 72) as pictureBox5, which is
			// 214 pixels wide, so the two images cover the same band.
			searchProgress.Size = new System.Drawing.Size(0, 12);
			searchProgress.TabIndex = 21;
			searchProgress.TabStop = false;
			// 
			// pictureBox5
			// 
			pictureBox5.BackgroundImage = global::ralrovan.Properties.Resources.splash_progress;
			pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			// pictureBox5 covers x 172 to 386 and y 72 to 84. That area falls inside the 23-to-87
			// vertical band shared by the toolbars, so which one shows depends on z-order set
			// elsewhere.
			pictureBox5.Location = new System.Drawing.Point(172, 72);
			pictureBox5.Name = "pictureBox5";
			pictureBox5.Size = new System.Drawing.Size(214, 12);
			pictureBox5.TabIndex = 18;
			pictureBox5.TabStop = false;
			// 
			// label1
			// 
			label1.AutoSize = true;
			// The transparent background with the infobar image makes the label blend into the
			// pictureBox3 header strip that uses the same image.
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.ForeColor = System.Drawing.Color.White;
			label1.Image = global::ralrovan.Properties.Resources.infobar;
			label1.Location = new System.Drawing.Point(171, 2);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(612, 17);
			label1.TabIndex = 10;
			// The two literals are joined at compile time into one status line in which every
			// count starts at 0. Code that rewrites this text has to produce the whole line.
			label1.Text = "Wszystkich zadań: 0        Aktywnych: 0        W kolejce: 0        Wstrzymanych" +
    ": 0        Zakończonych: 0        Zatrzymanych: 0";
			// With AutoSize true the 612x17 size is recomputed from the text. TextAlign then
			// centres the text inside that computed box.
			label1.TextAlign = ContentAlignment.MiddleCenter;
			label1.UseCompatibleTextRendering = true;
			// 
			// SearchToolStrip
			// 
			SearchToolStrip.AutoSize = false;
			// The search strip uses the same fixed size and location as the other five. Only the
			// contents differ: one wide spacer and one button.
			SearchToolStrip.BackColor = System.Drawing.Color.Black;
			SearchToolStrip.BackgroundImage = global::ralrovan.Properties.Resources.buttonsbar;
			SearchToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			SearchToolStrip.Dock = System.Windows.Forms.DockStyle.None;
			SearchToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
			SearchToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			SearchToolStrip.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			SearchToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            toolStripLabel11,
            searchButton});
			SearchToolStrip.Location = new System.Drawing.Point(167, 23);
			SearchToolStrip.Name = "SearchToolStrip";
			SearchToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			SearchToolStrip.Size = new System.Drawing.Size(760, 64);
			SearchToolStrip.TabIndex = 17;
			SearchToolStrip.Text = "toolStrip1";
			// 
			// toolStripLabel11
			// 
			toolStripLabel11.Name = "toolStripLabel11";
			// A 163x61 label filled with spaces pushes searchButton to the right. Its width comes
			// from the spaces unless AutoSize is turned off.
			toolStripLabel11.Size = new System.Drawing.Size(163, 61);
			toolStripLabel11.Text = "                                                    ";
			// 
			// searchButton
			// 
			searchButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			// Like the two upload buttons' images, this one is read through the form's resource
			// manager and becomes null if the key is missing.
			searchButton.Image = ((System.Drawing.Image)(resources.GetObject("searchButton.Image")));
			searchButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			// The 15-pixel bottom margin added to the 49-pixel height gives 64, the strip's
			// height. This lifts the button above the bottom edge.
			searchButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 15);
			searchButton.Name = "searchButton";
			searchButton.Size = new System.Drawing.Size(52, 49);
			searchButton.Text = "Szukaj!";
			searchButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// pictureBox3
			// 
			pictureBox3.BackgroundImage = global::ralrovan.Properties.Resources.infobar;
			pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			// pictureBox3 starts at x 167 while the 169-pixel-wide logo ends at 169. The header
			// bar and logo overlap by 2 pixels.
			pictureBox3.Location = new System.Drawing.Point(167, 0);
			pictureBox3.Name = "pictureBox3";
			pictureBox3.Size = new System.Drawing.Size(904, 23);
			pictureBox3.TabIndex = 9;
			pictureBox3.TabStop = false;
			// 
			// pictureBox1
			// 
			pictureBox1.Image = global::ralrovan.Properties.Resources.logo;
			pictureBox1.Location = new System.Drawing.Point(0, 0);
			pictureBox1.Name = "pictureBox1";
			// The logo at the origin is 169x99. It fills the top-left corner above the navigation
			// panel area.
			pictureBox1.Size = new System.Drawing.Size(169, 99);
			pictureBox1.TabIndex = 7;
			pictureBox1.TabStop = false;
			// 
			// pictureBox4
			// 
			pictureBox4.Location = new System.Drawing.Point(169, 84);
			pictureBox4.Name = "pictureBox4";
			pictureBox4.Size = new System.Drawing.Size(758, 370);
			pictureBox4.TabIndex = 15;
			pictureBox4.TabStop = false;
			// 
			// label5
			//
			label5.AutoSize = true;
			label5.BackColor = System.Drawing.Color.Transparent;
			label5.ForeColor = System.Drawing.Color.White;
			// Each settings label sits 2 pixels below the top of the field beside it. Here that is
			// 241 against SettingsUploader at 239, which lines their text up vertically.
			label5.Location = new System.Drawing.Point(7, 241);
			label5.Name = "label5";
			// RightToLeft Yes reverses the reading direction, which affects how the text is
			// aligned and where punctuation goes.
			label5.RightToLeft = RightToLeft.Yes;
			label5.Size = new System.Drawing.Size(101, 17);
			label5.TabIndex = 28;
			label5.Text = "Domyślny uploader";
			label5.UseCompatibleTextRendering = true;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.BackColor = System.Drawing.Color.Transparent;
			label12.ForeColor = System.Drawing.Color.White;
			// label12 sits at y 268, beside SettingsSegmentSize at 265. This is 3 pixels of offset
			// instead of 2, because the track bar is 32 pixels tall.
			label12.Location = new System.Drawing.Point(2, 268);
			label12.Name = "label12";
			label12.RightToLeft = RightToLeft.Yes;
			label12.Size = new System.Drawing.Size(148, 17);
			label12.TabIndex = 38;
			label12.Text = "Domyślny rozmiar segmentu";
			label12.UseCompatibleTextRendering = true;
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.BackColor = System.Drawing.Color.Transparent;
			label6.ForeColor = System.Drawing.Color.White;
			// This is the first settings row: label6 at 159 beside SettingsEditPass at 157. Later
			// rows step down by 27 or 28 pixels, to 184, 212, 239, 265 and 293.
			label6.Location = new System.Drawing.Point(9, 159);
			label6.Name = "label6";
			label6.RightToLeft = RightToLeft.Yes;
			label6.Size = new System.Drawing.Size(117, 17);
			label6.TabIndex = 29;
			label6.Text = "Domyślne hasło edycji";
			label6.UseCompatibleTextRendering = true;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.BackColor = System.Drawing.Color.Transparent;
			label9.ForeColor = System.Drawing.Color.White;
			label9.Location = new System.Drawing.Point(7, 186);
			label9.Name = "label9";
			label9.RightToLeft = RightToLeft.Yes;
			label9.Size = new System.Drawing.Size(141, 17);
			label9.TabIndex = 37;
			label9.Text = "Domyślne hasło pobierania";
			label9.UseCompatibleTextRendering = true;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.BackColor = System.Drawing.Color.Transparent;
			label8.ForeColor = System.Drawing.Color.White;
			label8.Location = new System.Drawing.Point(5, 214);
			label8.Name = "label8";
			label8.RightToLeft = RightToLeft.Yes;
			label8.Size = new System.Drawing.Size(124, 17);
			label8.TabIndex = 39;
			label8.Text = "Domyślnie wrzucam dla";
			label8.UseCompatibleTextRendering = true;
			// 
			// label11
			//
			label11.AutoSize = true;
			label11.BackColor = System.Drawing.Color.Transparent;
			label11.ForeColor = System.Drawing.Color.White;
			label11.Location = new System.Drawing.Point(13, 295);
			label11.Name = "label11";
			label11.RightToLeft = RightToLeft.Yes;
			label11.Size = new System.Drawing.Size(110, 17);
			label11.TabIndex = 41;
			label11.Text = "Domyślny komentarz";
			// TopRight alignment keeps this label level with the top of the multi-line
			// SettingsComment box, not with its middle.
			label11.TextAlign = ContentAlignment.TopRight;
			label11.UseCompatibleTextRendering = true;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.BackColor = System.Drawing.Color.Transparent;
			label10.ForeColor = System.Drawing.Color.White;
			// x 355 is 180 + 175, the right edge of SettingsSegmentSize. This puts the size text
			// just past the end of the slider.
			label10.Location = new System.Drawing.Point(355, 269);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(30, 17);
			label10.TabIndex = 40;
			label10.Text = "7 MB";
			label10.UseCompatibleTextRendering = true;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.BackColor = System.Drawing.Color.Transparent;
			label16.ForeColor = System.Drawing.Color.White;
			// label16 at y 12 sits beside the radio buttons at y 8. It labels the HTTP and SMTP
			// choice.
			label16.Location = new System.Drawing.Point(10, 12);
			label16.Name = "label16";
			label16.Size = new System.Drawing.Size(85, 17);
			label16.TabIndex = 54;
			label16.Text = "Metoda uploadu";
			label16.UseCompatibleTextRendering = true;
			// 
			// label19
			//
			label19.AutoSize = true;
			label19.BackColor = System.Drawing.Color.Transparent;
			label19.ForeColor = System.Drawing.Color.White;
			label19.Location = new System.Drawing.Point(10, 360);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(279, 17);
			label19.TabIndex = 58;
			// The run of spaces leaves horizontal room inside this sentence at the point between
			// its first and second words.
			label19.Text = "Odczekaj                 sekund przed wysłaniem segmentu";
			label19.UseCompatibleTextRendering = true;
			//
			// label21
			//
			label21.AutoSize = true;
			label21.BackColor = System.Drawing.Color.Transparent;
			// DarkGray sets this explanatory text apart from the white labels. Its box starts at x
			// 282, which is before label19's box ends at 10 + 279 = 289.
			label21.ForeColor = System.Drawing.Color.DarkGray;
			label21.Location = new System.Drawing.Point(282, 361);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(491, 42);
			label21.TabIndex = 61;
			// The text is loaded with GetString from the form's resource set, not written inline.
			// A missing key leaves it null.
			label21.Text = resources.GetString("label21.Text");
			label21.UseCompatibleTextRendering = true;
			// 
			// SettingsUploadMethodHTTP
			// 
			SettingsUploadMethodHTTP.AutoSize = true;
			SettingsUploadMethodHTTP.BackColor = System.Drawing.Color.Transparent;
			// HTTP starts checked. RadioButton's AutoCheck unchecks its siblings in the same
			// container when another one is clicked, so at most one upload method stays selected.
			SettingsUploadMethodHTTP.Checked = true;
			SettingsUploadMethodHTTP.ForeColor = System.Drawing.Color.White;
			SettingsUploadMethodHTTP.Location = new System.Drawing.Point(162, 8);
			SettingsUploadMethodHTTP.Name = "SettingsUploadMethodHTTP";
			SettingsUploadMethodHTTP.Size = new System.Drawing.Size(52, 18);
			SettingsUploadMethodHTTP.TabIndex = 1;
			// In a radio group, the Tab key stops on the checked button. TabStop true on HTTP
			// makes it the group's entry point while it is the selected one.
			SettingsUploadMethodHTTP.TabStop = true;
			SettingsUploadMethodHTTP.Text = "HTTP";
			SettingsUploadMethodHTTP.UseCompatibleTextRendering = true;
			// UseVisualStyleBackColor false lets the transparent BackColor take effect, so the
			// radio button's background is the parent's colour.
			SettingsUploadMethodHTTP.UseVisualStyleBackColor = false;
			// 
			// SettingsUploadMethodSMTP
			// 
			SettingsUploadMethodSMTP.AutoSize = true;
			SettingsUploadMethodSMTP.BackColor = System.Drawing.Color.Transparent;
			SettingsUploadMethodSMTP.ForeColor = System.Drawing.Color.White;
			// SMTP sits 60 pixels to the right of HTTP, at 222 against 162. It leaves Checked
			// false so that only HTTP is selected at start.
			SettingsUploadMethodSMTP.Location = new System.Drawing.Point(222, 8);
			SettingsUploadMethodSMTP.Name = "SettingsUploadMethodSMTP";
			SettingsUploadMethodSMTP.Size = new System.Drawing.Size(54, 18);
			SettingsUploadMethodSMTP.TabIndex = 2;
			SettingsUploadMethodSMTP.Text = "SMTP";
			SettingsUploadMethodSMTP.UseCompatibleTextRendering = true;
			SettingsUploadMethodSMTP.UseVisualStyleBackColor = false;
			// 
			// SettingsEditPass
			// 
			SettingsEditPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// All four single-line settings fields start at x 180 and are 263 pixels wide. Their
			// right edges line up at 443, the same as SettingsComment.
			SettingsEditPass.Location = new System.Drawing.Point(180, 157);
			SettingsEditPass.Name = "SettingsEditPass";
			SettingsEditPass.Size = new System.Drawing.Size(263, 20);
			SettingsEditPass.TabIndex = 15;
			// 
			// SettingsDownloadPass
			// 
			SettingsDownloadPass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			SettingsDownloadPass.Location = new System.Drawing.Point(180, 184);
			SettingsDownloadPass.Name = "SettingsDownloadPass";
			SettingsDownloadPass.Size = new System.Drawing.Size(263, 20);
			SettingsDownloadPass.TabIndex = 16;
			// 
			// SettingsUploadFor
			// 
			SettingsUploadFor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// SettingsUploadFor follows the same 263-pixel field layout as the other settings text
			// boxes, on the row at y 212.
			SettingsUploadFor.Location = new System.Drawing.Point(180, 212);
			SettingsUploadFor.Name = "SettingsUploadFor";
			SettingsUploadFor.Size = new System.Drawing.Size(263, 20);
			SettingsUploadFor.TabIndex = 17;
			// 
			// SettingsUploader
			// 
			SettingsUploader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// SettingsUploader is the last plain text field in the column. It is followed by the
			// slider at y 265.
			SettingsUploader.Location = new System.Drawing.Point(180, 239);
			SettingsUploader.Name = "SettingsUploader";
			SettingsUploader.Size = new System.Drawing.Size(263, 20);
			SettingsUploader.TabIndex = 18;
			// 
			// SettingsSegmentSize
			// 
			SettingsSegmentSize.AutoSize = false;
			// AutoSize false on the TrackBar, set just above, lets it keep the 32-pixel height
			// given below instead of its automatic fixed height.
			SettingsSegmentSize.BackColor = System.Drawing.Color.FromArgb(47, 68, 79);
			// With LargeChange 1, PageUp, PageDown and clicks on the track move the value by one
			// step, the same as the default SmallChange of 1 used by the arrow keys.
			SettingsSegmentSize.LargeChange = 1;
			SettingsSegmentSize.Location = new System.Drawing.Point(180, 265);
			// Minimum 1 combined with TrackBar's default Maximum of 10 limits the slider to 1
			// through 10. Setting Value outside that range throws ArgumentOutOfRangeException.
			SettingsSegmentSize.Minimum = 1;
			SettingsSegmentSize.Name = "SettingsSegmentSize";
			SettingsSegmentSize.Size = new System.Drawing.Size(175, 32);
			SettingsSegmentSize.TabIndex = 19;
			SettingsSegmentSize.TickStyle = System.Windows.Forms.TickStyle.None;
			// Value 7 is assigned after Minimum and lies within 1 to 10, so the assignment is
			// accepted.
			SettingsSegmentSize.Value = 7;
			// The ValueChanged handler is attached after Value is set to 7, so that initial
			// assignment does not call it. This is why label10's starting text has to be written
			// in by hand rather than produced by the handler.
			SettingsSegmentSize.ValueChanged += new System.EventHandler(this.SettingsSegmentSize_ValueChanged);
			// 
			// SettingsComment
			// 
			SettingsComment.BackColor = System.Drawing.Color.White;
			SettingsComment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			SettingsComment.Location = new System.Drawing.Point(180, 293);
			// Multiline lets the 66-pixel-tall box hold several lines. Its bottom edge at 293 + 66
			// = 359 sits just above label19 at 360.
			SettingsComment.Multiline = true;
			SettingsComment.Name = "SettingsComment";
			SettingsComment.Size = new System.Drawing.Size(263, 66);
			SettingsComment.TabIndex = 20;
			// 
			// SettingsUploadAccs
			// 
			SettingsUploadAccs.ColumnModel = UploadAccsColumns;
			// DataMember and DataSourceColumnBinder are null, so the table is not bound to a data
			// source. Rows appear only through UploadAccsItems.
			SettingsUploadAccs.DataMember = null;
			SettingsUploadAccs.DataSourceColumnBinder = null;
			SettingsUploadAccs.ForeColor = System.Drawing.Color.Black;
			SettingsUploadAccs.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			SettingsUploadAccs.Location = new System.Drawing.Point(12, 48);
			SettingsUploadAccs.Name = "SettingsUploadAccs";
			SettingsUploadAccs.SelectionBackColor = System.Drawing.Color.FromArgb(194, 200, 218);
			// With the selection rectangle turned off, selected rows are shown only by the
			// SelectionBackColor (194, 200, 218).
			SettingsUploadAccs.ShowSelectionRectangle = false;
			SettingsUploadAccs.Size = new System.Drawing.Size(364, 102);
			SettingsUploadAccs.TabIndex = 3;
			SettingsUploadAccs.TableModel = UploadAccsItems;
			// CellGotFocus and CellKeyUp are XPTable events with their own handler types,
			// CellFocusEventHandler and CellKeyEventHandler. They are attached with method-group
			// syntax here rather than with this-qualified handler names.
			SettingsUploadAccs.CellGotFocus += new CellFocusEventHandler(SettingsUploadAccs_CellGotFocus);
			SettingsUploadAccs.CellKeyUp += new CellKeyEventHandler(SettingsUploadAccs_CellKeyUp);
			// 
			// label37
			// 
			label37.AutoSize = true;
			label37.BackColor = System.Drawing.Color.Transparent;
			label37.ForeColor = System.Drawing.Color.White;
			// label37 sits at y 32, just above the account table that starts at y 48.
			label37.Location = new System.Drawing.Point(11, 32);
			label37.Name = "label37";
			label37.Size = new System.Drawing.Size(96, 17);
			label37.TabIndex = 63;
			label37.Text = "Konta do uploadu:";
			label37.UseCompatibleTextRendering = true;
			//
			// label35
			//
			label35.AutoSize = true;
			label35.BackColor = System.Drawing.Color.Transparent;
			label35.ForeColor = System.Drawing.Color.White;
			// The Login and Hasło labels, at 386 and 386, line up with the buttons' left edge at
			// 387. Serwer:, at 385, is placed one pixel further left.
			label35.Location = new System.Drawing.Point(386, 78);
			label35.Name = "label35";
			label35.Size = new System.Drawing.Size(35, 17);
			label35.TabIndex = 67;
			label35.Text = "Login:";
			label35.UseCompatibleTextRendering = true;
			//
			// label26
			//
			label26.AutoSize = true;
			label26.BackColor = System.Drawing.Color.Transparent;
			label26.ForeColor = System.Drawing.Color.White;
			label26.Location = new System.Drawing.Point(386, 104);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(36, 17);
			label26.TabIndex = 68;
			label26.Text = "Hasło:";
			label26.UseCompatibleTextRendering = true;
			//
			// label24
			//
			label24.AutoSize = true;
			label24.BackColor = System.Drawing.Color.Transparent;
			label24.ForeColor = System.Drawing.Color.White;
			label24.Location = new System.Drawing.Point(385, 52);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(43, 17);
			label24.TabIndex = 69;
			label24.Text = "Serwer:";
			label24.UseCompatibleTextRendering = true;
			//
			// UploadSettingsLogin
			//
			UploadSettingsLogin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// The login field sits at y 75 beside the Login label at 78. It shares the x 444
			// column and 171-pixel width with the password field below.
			UploadSettingsLogin.Location = new System.Drawing.Point(444, 75);
			UploadSettingsLogin.Name = "UploadSettingsLogin";
			UploadSettingsLogin.Size = new System.Drawing.Size(171, 20);
			UploadSettingsLogin.TabIndex = 5;
			//
			// UploadSettingsHaslo
			//
			UploadSettingsHaslo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// UploadSettingsHaslo follows directly under the login field, 26 pixels lower, with
			// TabIndex 6 after the login's 5.
			UploadSettingsHaslo.Location = new System.Drawing.Point(444, 101);
			UploadSettingsHaslo.Name = "UploadSettingsHaslo";
			UploadSettingsHaslo.Size = new System.Drawing.Size(171, 20);
			UploadSettingsHaslo.TabIndex = 6;
			//
			// button14
			//
			button14.BackColor = System.Drawing.Color.Transparent;
			// The settings buttons use their own colour steps 10 units apart: border (71, 102,
			// 116), hover (61, 92, 106) and pressed (51, 82, 96). Pressing therefore darkens the
			// button.
			button14.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 102, 116);
			button14.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 82, 96);
			button14.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(61, 92, 106);
			button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button14.ForeColor = System.Drawing.Color.White;
			button14.Image = ralrovan.Properties.Resources.smalldelicon;
			button14.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// The three account buttons share y 127 and a width of 75. Dodaj spans 387 to 462,
			// Zmień 467 to 542 and Usuń 546 to 621, and tab order runs 7, 8, 9 from left to right.
			button14.Location = new System.Drawing.Point(546, 127);
			button14.Name = "button14";
			button14.Size = new System.Drawing.Size(75, 23);
			button14.TabIndex = 9;
			button14.Text = "     Usuń";
			button14.UseCompatibleTextRendering = true;
			// UseVisualStyleBackColor false makes the transparent BackColor apply, so the button's
			// fill is the parent's background until it is hovered or pressed.
			button14.UseVisualStyleBackColor = false;
			// button14 is wired to delacc_Click, button13 to modifyacc_Click and button12 to
			// addacc_Click. The button field names do not match their handlers, so look up a
			// button's role by its handler.
			button14.Click += new System.EventHandler(this.delacc_Click);
			//
			// button13
			//
			button13.BackColor = System.Drawing.Color.Transparent;
			button13.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 102, 116);
			button13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 82, 96);
			button13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(61, 92, 106);
			button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button13.ForeColor = System.Drawing.Color.White;
			button13.Image = ralrovan.Properties.Resources.logicon;
			button13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button13.Location = new System.Drawing.Point(467, 127);
			button13.Name = "button13";
			button13.Size = new System.Drawing.Size(75, 23);
			button13.TabIndex = 8;
			button13.Text = "     Zmień";
			button13.UseCompatibleTextRendering = true;
			button13.UseVisualStyleBackColor = false;
			// The Zmień button reuses logicon, the same image as the log navigation button.
			button13.Click += new System.EventHandler(this.modifyacc_Click);
			//
			// button12
			//
			button12.BackColor = System.Drawing.Color.Transparent;
			button12.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 102, 116);
			button12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 82, 96);
			button12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(61, 92, 106);
			button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			button12.ForeColor = System.Drawing.Color.White;
			button12.Image = ralrovan.Properties.Resources.smalladdicon;
			button12.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			button12.Location = new System.Drawing.Point(387, 127);
			button12.Name = "button12";
			button12.Size = new System.Drawing.Size(75, 23);
			button12.TabIndex = 7;
			button12.Text = "     Dodaj";
			button12.UseCompatibleTextRendering = true;
			button12.UseVisualStyleBackColor = false;
			// Dodaj is wired to addacc_Click. How an account is built from the login and password
			// fields is decided there, not here.
			button12.Click += new System.EventHandler(this.addacc_Click);
			//
			// loadclipboard
			//
			loadclipboard.BackColor = System.Drawing.Color.Transparent;
			loadclipboard.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(71, 102, 116);
			loadclipboard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 82, 96);
			loadclipboard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(61, 92, 106);
			loadclipboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			loadclipboard.ForeColor = System.Drawing.Color.White;
			// loadclipboard sits to the right of the login field, level with it at y 75. It is
			// 124x24 and is the only settings button in this method without an image.
			loadclipboard.Location = new System.Drawing.Point(632, 75);
			loadclipboard.Name = "loadclipboard";
			loadclipboard.Size = new System.Drawing.Size(124, 24);
			loadclipboard.TabIndex = 11;
			loadclipboard.Text = "Wczytaj konta ze schowka";
			loadclipboard.UseCompatibleTextRendering = true;
			loadclipboard.UseVisualStyleBackColor = false;
			// Loading accounts from the clipboard is handled entirely by loadclipboard_Click. This
			// method only attaches that handler.
			loadclipboard.Click += new System.EventHandler(this.loadclipboard_Click);
		}
	}
}
