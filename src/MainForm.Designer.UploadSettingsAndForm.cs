/*
 * Finishes building the main window: it styles and places the upload-settings controls, fills
 * UploadSettingsPanel with its children, and sets the form's own size, scaling, icon and lifecycle
 * handlers. It then closes every layout suspension and ISupportInitialize block held open for the
 * form's menus, panels, tables, tool strips, pictures and number boxes. Child containers are
 * resumed before the form itself, so the form's final PerformLayout works on controls whose own
 * layout is already settled. Because it ends initialization, every other part of control setup has
 * to run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web;

namespace ralrovan
{
    public partial class MainForm : Form, ralrovan.SingleInstancing.ISingleInstanceEnforcer
    {
        /// <summary>
        /// Run this last, because it ends control initialization and resumes the suspended layout.
        /// </summary>
        private void InitializeUploadSettingsAndForm()
        {
            // The resource manager reads the resources embedded for MainForm; below it is used
            // only to load the window icon under the key "$this.Icon".
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // A transparent back colour with UseVisualStyleBackColor false (set below) lets the
            // button show the panel colour behind it; with Flat style, the FlatAppearance colours
            // give the border and the pressed and hover fills.
            this.loadfile.BackColor = System.Drawing.Color.Transparent;
            this.loadfile.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(102)))), ((int)(((byte)(116)))));
            // The pressed fill (51,82,96) is 20 below the border colour (71,102,116) in each
            // channel, and the hover fill (61,92,106) is 10 below, so pressing darkens the button
            // more than hovering; button11 repeats the same three colours.
            this.loadfile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(82)))), ((int)(((byte)(96)))));
            this.loadfile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(92)))), ((int)(((byte)(106)))));
            this.loadfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.loadfile.ForeColor = System.Drawing.Color.White;
            // At x 632 the button sits right of UploadSettingsHost, which spans x 444 to 615 (444
            // + 171) at the same y of 48.
            this.loadfile.Location = new System.Drawing.Point(632, 48);
            this.loadfile.Name = "loadfile";
            this.loadfile.Size = new System.Drawing.Size(124, 24);
            this.loadfile.TabIndex = 10;
            this.loadfile.Text = "Wczytaj konta z pliku";
            // UseCompatibleTextRendering true draws the caption with GDI+ instead of TextRenderer,
            // which can change the measured text width; the labels and check box below make the
            // same choice.
            this.loadfile.UseCompatibleTextRendering = true;
            this.loadfile.UseVisualStyleBackColor = false;
            this.loadfile.Click += new System.EventHandler(this.loadfile_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Transparent;
            this.button11.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(102)))), ((int)(((byte)(116)))));
            this.button11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(82)))), ((int)(((byte)(96)))));
            this.button11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(92)))), ((int)(((byte)(106)))));
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.ForeColor = System.Drawing.Color.White;
            // button11 has the same x, width and colours as loadfile and sits 54 pixels lower, so
            // the two account buttons line up in one column.
            this.button11.Location = new System.Drawing.Point(632, 102);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(124, 24);
            this.button11.TabIndex = 12;
            this.button11.Text = "Wybierz z bazy kont";
            this.button11.UseCompatibleTextRendering = true;
            this.button11.UseVisualStyleBackColor = false;
            // The handler name does not follow the control name: button11 presses go to
            // pickfromdatabase_Click, so trace this button by its handler.
            this.button11.Click += new System.EventHandler(this.pickfromdatabase_Click);
            // 
            // UploadSettingsHost
            // 
            this.UploadSettingsHost.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.UploadSettingsHost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UploadSettingsHost.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UploadSettingsHost.FormattingEnabled = true;
            this.UploadSettingsHost.Location = new System.Drawing.Point(444, 48);
            this.UploadSettingsHost.Name = "UploadSettingsHost";
            this.UploadSettingsHost.SelectedItemText = "";
            this.UploadSettingsHost.Size = new System.Drawing.Size(171, 21);
            this.UploadSettingsHost.TabIndex = 70;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(10, 408);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(310, 17);
            this.label25.TabIndex = 72;
            // The run of spaces leaves a gap for SettingsChangeUploadAcc: the label starts at x
            // 10, y 408 and is 310 wide, and the number box sits at x 152, y 405, 42 wide, inside
            // that span. Changing the text or the font moves the words but not the box, so the two
            // have to be changed together.
            this.label25.Text = "Zmieniaj konto wysyłania co                 wysłanych segmentów";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // SettingsWaitBeforeUpload
            // 
            this.SettingsWaitBeforeUpload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SettingsWaitBeforeUpload.Location = new System.Drawing.Point(63, 357);
            // The decimal(int[]) constructor takes the low, middle and high 32 bits of a 96-bit
            // integer plus a flags word holding sign and scale, so { 60, 0, 0, 0 } is exactly 60.
            // Minimum stays at its default of 0, so the box accepts 0 to 60 and starts at 0.
            this.SettingsWaitBeforeUpload.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.SettingsWaitBeforeUpload.Name = "SettingsWaitBeforeUpload";
            this.SettingsWaitBeforeUpload.Size = new System.Drawing.Size(42, 20);
            // Tab indexes 73 and 74 put the wait box before the account-change box in keyboard
            // order.
            this.SettingsWaitBeforeUpload.TabIndex = 73;
            // 
            // SettingsChangeUploadAcc
            // 
            this.SettingsChangeUploadAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SettingsChangeUploadAcc.Location = new System.Drawing.Point(152, 405);
            // Same four-int encoding: the upper bound is 1000 and the lower bound stays at the
            // default 0.
            this.SettingsChangeUploadAcc.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SettingsChangeUploadAcc.Name = "SettingsChangeUploadAcc";
            this.SettingsChangeUploadAcc.Size = new System.Drawing.Size(42, 20);
            this.SettingsChangeUploadAcc.TabIndex = 74;
            // The box starts at 30; since the range starts at 0, a value of 0 can also be entered.
            this.SettingsChangeUploadAcc.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            // No Checked value is set, so this box starts unchecked, unlike checkBox1 below.
            this.checkBox2.ForeColor = System.Drawing.Color.White;
            this.checkBox2.Location = new System.Drawing.Point(388, 268);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(63, 17);
            this.checkBox2.TabIndex = 75;
            this.checkBox2.Text = "Losowe";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // UploadSettingsPanel
            // 
            this.UploadSettingsPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(68)))), ((int)(((byte)(79)))));
            this.UploadSettingsPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // Adding a control here makes the panel its parent, so its Location counts from the
            // panel's corner: loadfile at (632, 48) appears at (802, 133) in the window, because
            // the panel sits at (170, 85). Controls added earlier lie above later ones in the
            // z-order.
            this.UploadSettingsPanel.Controls.Add(this.checkBox2);
            this.UploadSettingsPanel.Controls.Add(this.SettingsChangeUploadAcc);
            this.UploadSettingsPanel.Controls.Add(this.SettingsWaitBeforeUpload);
            this.UploadSettingsPanel.Controls.Add(this.label25);
            this.UploadSettingsPanel.Controls.Add(this.UploadSettingsHost);
            this.UploadSettingsPanel.Controls.Add(this.button11);
            this.UploadSettingsPanel.Controls.Add(this.loadfile);
            this.UploadSettingsPanel.Controls.Add(this.loadclipboard);
            this.UploadSettingsPanel.Controls.Add(this.button12);
            this.UploadSettingsPanel.Controls.Add(this.button13);
            this.UploadSettingsPanel.Controls.Add(this.button14);
            this.UploadSettingsPanel.Controls.Add(this.UploadSettingsHaslo);
            this.UploadSettingsPanel.Controls.Add(this.UploadSettingsLogin);
            this.UploadSettingsPanel.Controls.Add(this.label24);
            this.UploadSettingsPanel.Controls.Add(this.label26);
            this.UploadSettingsPanel.Controls.Add(this.label35);
            this.UploadSettingsPanel.Controls.Add(this.label37);
            this.UploadSettingsPanel.Controls.Add(this.SettingsUploadAccs);
            this.UploadSettingsPanel.Controls.Add(this.SettingsComment);
            this.UploadSettingsPanel.Controls.Add(this.SettingsSegmentSize);
            this.UploadSettingsPanel.Controls.Add(this.SettingsUploader);
            this.UploadSettingsPanel.Controls.Add(this.SettingsUploadFor);
            this.UploadSettingsPanel.Controls.Add(this.SettingsDownloadPass);
            this.UploadSettingsPanel.Controls.Add(this.SettingsEditPass);
            this.UploadSettingsPanel.Controls.Add(this.SettingsUploadMethodSMTP);
            this.UploadSettingsPanel.Controls.Add(this.SettingsUploadMethodHTTP);
            this.UploadSettingsPanel.Controls.Add(this.label21);
            this.UploadSettingsPanel.Controls.Add(this.label19);
            this.UploadSettingsPanel.Controls.Add(this.label16);
            this.UploadSettingsPanel.Controls.Add(this.label10);
            this.UploadSettingsPanel.Controls.Add(this.label11);
            this.UploadSettingsPanel.Controls.Add(this.label8);
            this.UploadSettingsPanel.Controls.Add(this.label9);
            this.UploadSettingsPanel.Controls.Add(this.label6);
            this.UploadSettingsPanel.Controls.Add(this.label12);
            this.UploadSettingsPanel.Controls.Add(this.label5);
            // At (170, 85) with a size of 808×477, the panel reaches x 978 and y 562, which is
            // inside the 1147×578 client area set below.
            this.UploadSettingsPanel.Location = new System.Drawing.Point(170, 85);
            this.UploadSettingsPanel.Name = "UploadSettingsPanel";
            this.UploadSettingsPanel.Size = new System.Drawing.Size(808, 477);
            this.UploadSettingsPanel.TabIndex = 62;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = System.Drawing.Color.Transparent;
            // Checked and CheckState both mark the box as ticked, so the two properties agree and
            // it starts checked.
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.checkBox1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.checkBox1.ForeColor = System.Drawing.Color.White;
            this.checkBox1.Location = new System.Drawing.Point(9, 423);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(175, 18);
            this.checkBox1.TabIndex = 92;
            this.checkBox1.Text = "Pytaj o tryb przy uruchomieniu";
            this.checkBox1.UseCompatibleTextRendering = true;
            this.checkBox1.UseVisualStyleBackColor = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            // With CausesValidation false, moving focus onto the form itself does not raise
            // Validating on the control being left; child controls keep their own setting.
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1147, 578);
            // Controls added first sit on top in the z-order. SettingsPanel therefore covers later
            // controls where they overlap, and UploadSettingsPanel, added last, lies beneath all
            // the others. Reordering these lines changes which panel is visible where they share
            // space.
            this.Controls.Add(this.SettingsPanel);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.SettingsTemplatesPanel);
            this.Controls.Add(this.SettingsSearchPanel);
            this.Controls.Add(this.ListaToolStrip);
            this.Controls.Add(this.QueueToolStrip);
            this.Controls.Add(this.UploadedToolStrip);
            this.Controls.Add(this.LogToolStrip);
            this.Controls.Add(this.DownloadedToolStrip);
            this.Controls.Add(this.searchProgress);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.query);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.LogBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SearchToolStrip);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.xpPanelGroup1);
            this.Controls.Add(this.UploadSettingsPanel);
            // The icon comes from the MainForm resources read by the manager created at the top.
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.Text = "Ygoow";
            // Load runs before the window first appears and Shown right after it is first
            // displayed; FormClosing can still cancel a close, while FormClosed runs only once the
            // close is final.
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Resize += new System.EventHandler(this.Main_Resize);
            // ResumeLayout(false) lifts each suspension without laying out at once; the explicit
            // PerformLayout calls after some of them lay those containers out a single time with
            // all their children in place.
            this.taskbarIconMenu.ResumeLayout(false);
            this.infoTS.ResumeLayout(false);
            this.ListaItemMenu.ResumeLayout(false);
            this.ListaMenu.ResumeLayout(false);
            this.ListaMirrorMenu.ResumeLayout(false);
            this.ListaDisabledMirrorMenu.ResumeLayout(false);
            this.ListaDoneItemMenu.ResumeLayout(false);
            this.SearchMenu.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            // splitContainer1 is resumed only after both of its panels. The EndInit calls that
            // follow, on the Lista and Queue tables, close their ISupportInitialize blocks so that
            // settings held back during setup take effect.
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Lista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Queue)).EndInit();
            this.KolejkaItemMenu.ResumeLayout(false);
            // SettingsPanel, and below it groupBox1, groupBox2 and SettingsSearchPanel, are
            // resumed and then laid out right away, after the EndInit of the number boxes they
            // hold.
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSpeedLimitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsDownloadSpeedLimitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadTurnOffFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsDownloadTurnOffFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.SettingsTemplatesPanel.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeHelpApplyToSizeLessValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeHelpApplyToSizeGreaterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeHelpAccountsNumber)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeApplyToSizeLessValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeApplyToSizeGreaterValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadSchemeAccountsNumber)).EndInit();
            this.SettingsSearchPanel.ResumeLayout(false);
            this.SettingsSearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpPanelGroup1)).EndInit();
            this.xpPanelGroup1.ResumeLayout(false);
            this.xpPanel4.ResumeLayout(false);
            this.xpPanel3.ResumeLayout(false);
            this.xpPanel1.ResumeLayout(false);
            this.xpPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ListaToolStrip.ResumeLayout(false);
            this.ListaToolStrip.PerformLayout();
            this.QueueToolStrip.ResumeLayout(false);
            this.QueueToolStrip.PerformLayout();
            this.UploadedToolStrip.ResumeLayout(false);
            this.UploadedToolStrip.PerformLayout();
            this.LogToolStrip.ResumeLayout(false);
            this.LogToolStrip.PerformLayout();
            this.DownloadedToolStrip.ResumeLayout(false);
            this.DownloadedToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchProgress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.SearchToolStrip.ResumeLayout(false);
            this.SearchToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsSegmentSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsUploadAccs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsWaitBeforeUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SettingsChangeUploadAcc)).EndInit();
            // The EndInit calls just above, including those for SettingsWaitBeforeUpload and
            // SettingsChangeUploadAcc, run before the panel resumes, so the boxes have applied
            // their ranges and values by the time UploadSettingsPanel lays out.
            this.UploadSettingsPanel.ResumeLayout(false);
            this.UploadSettingsPanel.PerformLayout();
            // The form is resumed last and laid out once, after every child container, so its
            // layout sees the children's final sizes.
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
