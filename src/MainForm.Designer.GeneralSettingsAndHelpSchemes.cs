/*
 * Sets the layout, look and starting values of the general settings controls, and of the
 * helper-account scheme editor inside SettingsTemplatesPanel, then hooks up their event handlers.
 * It only assigns properties and subscribes events on fields that must already hold constructed
 * controls; if it runs before they exist, the first assignment throws NullReferenceException. Each
 * control gets its initial Checked, Value, Enabled or item list before its handler is attached, so
 * these start-up values never reach those handlers. In the groupBox1 block the children are added
 * first and configured afterwards, which works because Controls.Add needs only the instances, not
 * their final properties.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using ralrovan.XCore;
using ralrovan.SingleInstancing;
using ralrovan.Languages;
using ralrovan.Properties;
namespace ralrovan
{
   public partial class MainForm : System.Windows.Forms.Form, ISingleInstanceEnforcer
    {
        //Edytor konfiguracji
        private void InitializeGeneralSettingsAndHelpSchemes()
        {
            // CheckedBackColor belongs to the flat button appearance and only shows when the
            // toggle is drawn flat and button-like; this method never assigns FlatStyle or
            // Appearance to the toggles. The same RGB 0/64/64 value is repeated on every toggle
            // below, so changing the theme means editing each copy.
            this.SettingsAutomaticDownload.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            // White text is used on every label and toggle of this page. Any change to the
            // background colours behind them has to keep enough contrast with white.
            this.SettingsAutomaticDownload.ForeColor = System.Drawing.Color.White;
            // Coordinates are in pixels relative to the container that holds the control. At
            // (23,82) this toggle sits 15 px right of and one row below SettingsSearchHashcode at
            // (8,60), so it reads as a sub-option of that toggle.
            this.SettingsAutomaticDownload.Location = new System.Drawing.Point(23, 82);
            this.SettingsAutomaticDownload.Name = "SettingsAutomaticDownload";
            // AutoSize is not turned on here (ButtonBase defaults it to false), so the fixed
            // 200x18 box must fit the caption. A longer or translated caption would be clipped
            // rather than widening the control.
            this.SettingsAutomaticDownload.Size = new System.Drawing.Size(200, 18);
            // TabIndex orders focus only among controls that share a parent. The value 91 places
            // this toggle after the general toggles numbered 1 to 10 and after the tab stops in
            // the 50s to 80s.
            this.SettingsAutomaticDownload.TabIndex = 91;
            // The caption reads roughly "download automatically once detected". Because this
            // control is indented under SettingsSearchHashcode, the caption is worded as a
            // follow-up to that option.
            this.SettingsAutomaticDownload.Text = "Po wykryciu pobierz automatycznie";
            // Compatible rendering draws text through GDI+ Graphics instead of TextRenderer. Text
            // metrics differ between the two, and the fixed and auto sizes on this page were
            // measured with this mode, so switching it can change widths and clip captions.
            this.SettingsAutomaticDownload.UseCompatibleTextRendering = true;
            // With visual-style back colour turned off, the control paints the BackColor and flat
            // colours set here instead of the theme's default button face.
            this.SettingsAutomaticDownload.UseVisualStyleBackColor = false;
            // 
            // SettingsLanguage
            // 
            this.SettingsLanguage.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            // DropDownList makes the box read-only, so only entries already in Items can be chosen
            // and no free text can be typed in. SelectedIndex stays -1 until code or the user
            // picks an entry.
            this.SettingsLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            // The language box starts the right-hand column at x=407. The folder boxes, password
            // list and their buttons below line up with this edge and its 263 px width.
            this.SettingsLanguage.Location = new System.Drawing.Point(407, 12);
            this.SettingsLanguage.Name = "SettingsLanguage";
            this.SettingsLanguage.SelectedItemText = "";
            this.SettingsLanguage.Size = new System.Drawing.Size(263, 21);
            this.SettingsLanguage.TabIndex = 14;
            // The handler is subscribed after the other properties are set. SelectedIndexChanged
            // also fires when code assigns SelectedIndex or SelectedItem, so loading a saved
            // language later will run DefaultLang_SelectedIndexChanged just as a user choice
            // would.
            this.SettingsLanguage.SelectedIndexChanged += new System.EventHandler(this.DefaultLang_SelectedIndexChanged);
            // 
            // SettingsDownloadFolder
            // 
            this.SettingsDownloadFolder.BorderStyle = BorderStyle.FixedSingle;
            // The box spans x=407 to 670 (407+263); button2 starts at x=674, leaving a 4 px gap.
            // label3 at y=48 is 5 px lower than this box at y=43, which centres the shorter label
            // text against the taller box.
            this.SettingsDownloadFolder.Location = new System.Drawing.Point(407, 43);
            this.SettingsDownloadFolder.Name = "SettingsDownloadFolder";
            this.SettingsDownloadFolder.Size = new System.Drawing.Size(263, 20);
            this.SettingsDownloadFolder.TabIndex = 15;
            // The starting text is kept as a literal with the token %APPPATH% still in it. The C#
            // escape "\\" gives a single backslash. Nothing in this method expands the token, so
            // whatever reads this text gets the raw form unless it substitutes the token itself.
            this.SettingsDownloadFolder.Text = "%APPPATH%\\Downloads";
            // 
            // SettingsUploadInfoFolder
            // 
            this.SettingsUploadInfoFolder.BorderStyle = BorderStyle.FixedSingle;
            // Sits one row (29 px) below SettingsDownloadFolder with the same x and width. button8
            // at (674,72) is its browse button, in the same way button2 belongs to the box above.
            this.SettingsUploadInfoFolder.Location = new System.Drawing.Point(407, 72);
            this.SettingsUploadInfoFolder.Name = "SettingsUploadInfoFolder";
            this.SettingsUploadInfoFolder.Size = new System.Drawing.Size(263, 20);
            this.SettingsUploadInfoFolder.TabIndex = 72;
            // Starts with the same text as SettingsDownloadFolder, but the two are separate
            // TextBox instances. Editing one never changes the other.
            this.SettingsUploadInfoFolder.Text = "%APPPATH%\\Downloads";
            // 
            // SettingsUploadSpeedLimitValue
            // 
            this.SettingsUploadSpeedLimitValue.BorderStyle = BorderStyle.FixedSingle;
            // The spin box spans x=160 to 227 (160+67); label47 starts at x=232, so the "KB/s"
            // unit sits 5 px to its right on the same row.
            this.SettingsUploadSpeedLimitValue.Location = new System.Drawing.Point(160, 388);
            // The decimal(int[]) constructor takes lo, mid and hi 32-bit words plus a flags word
            // holding the sign and scale. Here {100000,0,0,0} gives lo=100000 with scale 0 and a
            // positive sign, so the value is exactly 100000.
            this.SettingsUploadSpeedLimitValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // A Minimum of {1,0,0,0}, which is 1, rules out zero. A typed 0 is raised to 1 when
            // the control validates its text.
            this.SettingsUploadSpeedLimitValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SettingsUploadSpeedLimitValue.Name = "SettingsUploadSpeedLimitValue";
            this.SettingsUploadSpeedLimitValue.Size = new System.Drawing.Size(67, 20);
            this.SettingsUploadSpeedLimitValue.TabIndex = 88;
            // NumericUpDown throws ArgumentOutOfRangeException when Value is set outside [Minimum,
            // Maximum], so Value comes after both bounds. Here 1 equals the minimum, so the limit
            // starts at the lowest allowed number.
            this.SettingsUploadSpeedLimitValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SettingsDownloadSpeedLimitValue
            // 
            this.SettingsDownloadSpeedLimitValue.BorderStyle = BorderStyle.FixedSingle;
            // The download limit row is at y=362 and the upload limit row at y=388, a 26 px step.
            // SettingsDownloadSpeedLimit at (9,362) and label46 at (232,366) share this row.
            this.SettingsDownloadSpeedLimitValue.Location = new System.Drawing.Point(160, 362);
            // The range is the same as the upload spin box: {100000,0,0,0} decodes to 100000. Both
            // limits therefore accept 1 to 100000, in whole numbers, since DecimalPlaces keeps its
            // default of 0.
            this.SettingsDownloadSpeedLimitValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SettingsDownloadSpeedLimitValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.SettingsDownloadSpeedLimitValue.Name = "SettingsDownloadSpeedLimitValue";
            this.SettingsDownloadSpeedLimitValue.Size = new System.Drawing.Size(67, 20);
            this.SettingsDownloadSpeedLimitValue.TabIndex = 87;
            // Again set after Minimum and Maximum so the 1 lies inside the range. It matches the
            // upload limit's starting value.
            this.SettingsDownloadSpeedLimitValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SettingsProxyAddress
            // 
            this.SettingsProxyAddress.BorderStyle = BorderStyle.FixedSingle;
            // This box and the two finished-action combo boxes all start at x=432 and are 238 px
            // wide, so they end at x=670, the same right edge as the 407+263 column above.
            this.SettingsProxyAddress.Location = new System.Drawing.Point(432, 258);
            this.SettingsProxyAddress.Name = "SettingsProxyAddress";
            this.SettingsProxyAddress.Size = new System.Drawing.Size(238, 20);
            // No starting text and no Enabled change are set here. The box starts empty and
            // editable while SettingsProxy starts unchecked.
            this.SettingsProxyAddress.TabIndex = 69;
            // 
            // SettingsDownloadFinishedFlag
            // 
            this.SettingsDownloadFinishedFlag.DropDownStyle = ComboBoxStyle.DropDownList;
            // Starts disabled. SettingsDownloadFinishedAction, which starts unchecked, is the
            // control on the same row with a CheckedChanged handler.
            this.SettingsDownloadFinishedFlag.Enabled = false;
            // The six power and session actions, in Polish, are stored in this fixed order: index
            // 0 "Wyłącz komputer" through index 5 "Zablokuj komputer". Reordering or inserting
            // entries changes which text any stored or compared SelectedIndex refers to.
            this.SettingsDownloadFinishedFlag.Items.AddRange(new object[] {            
              "Wyłącz komputer",
              "Hibernuj komputer",
              "Zrestartuj komputer",
              "Wprowadź w stan wstrzymania",
              "Wyloguj się",
              "Zablokuj komputer"});
            // At y=200 the box lines up with SettingsDownloadFinishedAction at y=202 and
            // SettingsDownloadTurnOffFiles at y=201. Those three form one sentence-like row: the
            // checkbox caption, a file count and this action.
            this.SettingsDownloadFinishedFlag.Location = new System.Drawing.Point(432, 200);
            this.SettingsDownloadFinishedFlag.Name = "SettingsDownloadFinishedFlag";
            this.SettingsDownloadFinishedFlag.Size = new System.Drawing.Size(238, 21);
            this.SettingsDownloadFinishedFlag.TabIndex = 64;
            // 
            // SettingsUploadFinishedFlag
            // 
            this.SettingsUploadFinishedFlag.DropDownStyle = ComboBoxStyle.DropDownList;
            // Starts disabled like its download twin. SettingsUploadFinishedAction, which starts
            // unchecked, is the toggle on this row with a CheckedChanged handler.
            this.SettingsUploadFinishedFlag.Enabled = false;
            // Holds the same six entries in the same order as SettingsDownloadFinishedFlag.
            // Keeping both lists identical means index n means the same action in either box.
            this.SettingsUploadFinishedFlag.Items.AddRange(new object[] {            
              "Wyłącz komputer",
              "Hibernuj komputer",
              "Zrestartuj komputer",
              "Wprowadź w stan wstrzymania",
              "Wyloguj się",
              "Zablokuj komputer"});
            // Placed at y=228, 28 px below the download row at y=200, next to
            // SettingsUploadFinishedAction at y=231 and SettingsUploadTurnOffFiles at y=230.
            this.SettingsUploadFinishedFlag.Location = new System.Drawing.Point(432, 228);
            this.SettingsUploadFinishedFlag.Name = "SettingsUploadFinishedFlag";
            this.SettingsUploadFinishedFlag.Size = new System.Drawing.Size(238, 21);
            this.SettingsUploadFinishedFlag.TabIndex = 65;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            // A transparent BackColor makes the label paint its parent's background behind the
            // text, so the unit text blends into whatever container holds it.
            this.label47.BackColor = Color.Transparent;
            this.label47.ForeColor = System.Drawing.Color.White;
            this.label47.Location = new System.Drawing.Point(232, 392);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(28, 17);
            this.label47.TabIndex = 90;
            // Unit caption for SettingsUploadSpeedLimitValue on the y=388 row. It shows that the
            // spin box number is read as kilobytes per second.
            this.label47.Text = "KB/s";
            this.label47.UseCompatibleTextRendering = true;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = Color.Transparent;
            this.label46.ForeColor = System.Drawing.Color.White;
            this.label46.Location = new System.Drawing.Point(232, 366);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(28, 17);
            this.label46.TabIndex = 89;
            // Unit caption for SettingsDownloadSpeedLimitValue; label46 at (232,366) sits 5 px
            // right of that box's right edge at 160+67=227.
            this.label46.Text = "KB/s";
            this.label46.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadTurnOffFiles
            // 
            this.SettingsUploadTurnOffFiles.BorderStyle = BorderStyle.FixedSingle;
            // Disabled at start together with SettingsUploadFinishedFlag; both sit on the row of
            // SettingsUploadFinishedAction.
            this.SettingsUploadTurnOffFiles.Enabled = false;
            // x=335 falls inside the caption of SettingsUploadFinishedAction, which spans x=256 to
            // 425 (256+169). The run of spaces in that caption leaves the gap that this 47 px spin
            // box covers.
            this.SettingsUploadTurnOffFiles.Location = new System.Drawing.Point(335, 230);
            // The bits {1000,0,0,0} give a maximum of 1000 files. Minimum and Value are not
            // assigned here, so they keep the NumericUpDown default of 0.
            this.SettingsUploadTurnOffFiles.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SettingsUploadTurnOffFiles.Name = "SettingsUploadTurnOffFiles";
            this.SettingsUploadTurnOffFiles.Size = new System.Drawing.Size(47, 20);
            this.SettingsUploadTurnOffFiles.TabIndex = 86;
            // 
            // SettingsDownloadTurnOffFiles
            // 
            this.SettingsDownloadTurnOffFiles.BorderStyle = BorderStyle.FixedSingle;
            this.SettingsDownloadTurnOffFiles.Enabled = false;
            // Same as the upload count: it sits at x=335 within the gap of
            // SettingsDownloadFinishedAction's caption (256 to 426) and starts disabled.
            this.SettingsDownloadTurnOffFiles.Location = new System.Drawing.Point(335, 201);
            // The maximum is also 1000. With the default minimum of 0 the box accepts 0 to 1000
            // and starts at 0.
            this.SettingsDownloadTurnOffFiles.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.SettingsDownloadTurnOffFiles.Name = "SettingsDownloadTurnOffFiles";
            this.SettingsDownloadTurnOffFiles.Size = new System.Drawing.Size(47, 20);
            this.SettingsDownloadTurnOffFiles.TabIndex = 85;
            // 
            // SettingsUploadSpeedLimit
            // 
            this.SettingsUploadSpeedLimit.AutoSize = true;
            this.SettingsUploadSpeedLimit.BackColor = Color.Transparent;
            // Checked and CheckState are set together. On a CheckBox either one updates the other,
            // so both lines describe the same checked state.
            this.SettingsUploadSpeedLimit.Checked = true;
            this.SettingsUploadSpeedLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsUploadSpeedLimit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsUploadSpeedLimit.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsUploadSpeedLimit.ForeColor = System.Drawing.Color.White;
            // The speed-limit toggle is at x=9 while the general toggles use x=8. Its 151 px width
            // ends at x=160, exactly where SettingsUploadSpeedLimitValue begins.
            this.SettingsUploadSpeedLimit.Location = new System.Drawing.Point(9, 389);
            this.SettingsUploadSpeedLimit.Name = "SettingsUploadSpeedLimit";
            this.SettingsUploadSpeedLimit.Size = new System.Drawing.Size(151, 18);
            this.SettingsUploadSpeedLimit.TabIndex = 84;
            this.SettingsUploadSpeedLimit.Text = "Limit prędkości wysyłania";
            this.SettingsUploadSpeedLimit.UseCompatibleTextRendering = true;
            this.SettingsUploadSpeedLimit.UseVisualStyleBackColor = false;
            // The handler is attached after Checked is set to true. Setting Checked earlier
            // therefore did not call SettingsUploadSpeedLimit_CheckedChanged; only later changes,
            // by the user or by code loading saved settings, will.
            this.SettingsUploadSpeedLimit.CheckedChanged += new System.EventHandler(this.SettingsUploadSpeedLimit_CheckedChanged);
            // 
            // SettingsDownloadSpeedLimit
            // 
            this.SettingsDownloadSpeedLimit.AutoSize = true;
            this.SettingsDownloadSpeedLimit.BackColor = Color.Transparent;
            // Starts checked, so the download limit begins turned on with the value 1 from
            // SettingsDownloadSpeedLimitValue.
            this.SettingsDownloadSpeedLimit.Checked = true;
            this.SettingsDownloadSpeedLimit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsDownloadSpeedLimit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsDownloadSpeedLimit.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsDownloadSpeedLimit.ForeColor = System.Drawing.Color.White;
            this.SettingsDownloadSpeedLimit.Location = new System.Drawing.Point(9, 362);
            this.SettingsDownloadSpeedLimit.Name = "SettingsDownloadSpeedLimit";
            // The 155 px width runs from x=9 to 164, which overlaps the spin box starting at x=160
            // by 4 px. Because AutoSize is true, the actual width follows the caption text.
            this.SettingsDownloadSpeedLimit.Size = new System.Drawing.Size(155, 18);
            this.SettingsDownloadSpeedLimit.TabIndex = 83;
            this.SettingsDownloadSpeedLimit.Text = "Limit prędkości pobierania";
            this.SettingsDownloadSpeedLimit.UseCompatibleTextRendering = true;
            this.SettingsDownloadSpeedLimit.UseVisualStyleBackColor = false;
            // Subscribed last for the same reason as the upload toggle: the initial Checked=true
            // above does not run SettingsDownloadSpeedLimit_CheckedChanged.
            this.SettingsDownloadSpeedLimit.CheckedChanged += new System.EventHandler(this.SettingsDownloadSpeedLimit_CheckedChanged);
            // 
            // SettingsShowUploadQueue
            // 
            this.SettingsShowUploadQueue.AutoSize = true;
            this.SettingsShowUploadQueue.BackColor = Color.Transparent;
            this.SettingsShowUploadQueue.Checked = true;
            this.SettingsShowUploadQueue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsShowUploadQueue.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsShowUploadQueue.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsShowUploadQueue.ForeColor = System.Drawing.Color.White;
            // The queue toggles form a second column at x=256, below the finished-action and proxy
            // rows. Upload is at y=312, 26 px under the download queue toggle at y=286.
            this.SettingsShowUploadQueue.Location = new System.Drawing.Point(256, 312);
            this.SettingsShowUploadQueue.Name = "SettingsShowUploadQueue";
            this.SettingsShowUploadQueue.Size = new System.Drawing.Size(258, 18);
            this.SettingsShowUploadQueue.TabIndex = 82;
            // Escaped quotes (\") put literal double quotes around the view name "Wysyłanie" in
            // the caption.
            this.SettingsShowUploadQueue.Text = "Pokaż kolejkę wysyłania w widoku \"Wysyłanie\"";
            this.SettingsShowUploadQueue.UseCompatibleTextRendering = true;
            this.SettingsShowUploadQueue.UseVisualStyleBackColor = false;
            // 
            // SettingsShowDownloadQueue
            // 
            this.SettingsShowDownloadQueue.AutoSize = true;
            this.SettingsShowDownloadQueue.BackColor = Color.Transparent;
            this.SettingsShowDownloadQueue.Checked = true;
            this.SettingsShowDownloadQueue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsShowDownloadQueue.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsShowDownloadQueue.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsShowDownloadQueue.ForeColor = System.Drawing.Color.White;
            this.SettingsShowDownloadQueue.Location = new System.Drawing.Point(256, 286);
            this.SettingsShowDownloadQueue.Name = "SettingsShowDownloadQueue";
            this.SettingsShowDownloadQueue.Size = new System.Drawing.Size(264, 18);
            this.SettingsShowDownloadQueue.TabIndex = 81;
            // Same pattern as the upload queue caption, quoting the view name "Pobieranie". Both
            // toggles start checked.
            this.SettingsShowDownloadQueue.Text = "Pokaż kolejkę pobierania w widoku \"Pobieranie\"";
            this.SettingsShowDownloadQueue.UseCompatibleTextRendering = true;
            this.SettingsShowDownloadQueue.UseVisualStyleBackColor = false;
            // 
            // SettingsIntegrateWithSystem
            // 
            this.SettingsIntegrateWithSystem.AutoSize = true;
            this.SettingsIntegrateWithSystem.BackColor = Color.Transparent;
            // Starts checked, so integration with the system is on by default.
            this.SettingsIntegrateWithSystem.Checked = true;
            this.SettingsIntegrateWithSystem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsIntegrateWithSystem.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsIntegrateWithSystem.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsIntegrateWithSystem.ForeColor = System.Drawing.Color.White;
            // The system and browser integration toggles sit at y=216 and y=192, just above the
            // pictureBox7 separator at y=240. They also come after SettingsSystemRun at y=169 in
            // the left column.
            this.SettingsIntegrateWithSystem.Location = new System.Drawing.Point(8, 216);
            this.SettingsIntegrateWithSystem.Name = "SettingsIntegrateWithSystem";
            this.SettingsIntegrateWithSystem.Size = new System.Drawing.Size(131, 18);
            this.SettingsIntegrateWithSystem.TabIndex = 75;
            this.SettingsIntegrateWithSystem.Text = "Zintegruj z systemem";
            this.SettingsIntegrateWithSystem.UseCompatibleTextRendering = true;
            this.SettingsIntegrateWithSystem.UseVisualStyleBackColor = false;
            // 
            // SettingsIntegrateWithBrowsers
            // 
            this.SettingsIntegrateWithBrowsers.AutoSize = true;
            this.SettingsIntegrateWithBrowsers.BackColor = Color.Transparent;
            // Starts checked like the system integration toggle. Neither toggle has an event
            // handler in this method, so changing them has no immediate effect from here.
            this.SettingsIntegrateWithBrowsers.Checked = true;
            this.SettingsIntegrateWithBrowsers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsIntegrateWithBrowsers.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsIntegrateWithBrowsers.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsIntegrateWithBrowsers.ForeColor = System.Drawing.Color.White;
            this.SettingsIntegrateWithBrowsers.Location = new System.Drawing.Point(8, 192);
            this.SettingsIntegrateWithBrowsers.Name = "SettingsIntegrateWithBrowsers";
            this.SettingsIntegrateWithBrowsers.Size = new System.Drawing.Size(157, 18);
            this.SettingsIntegrateWithBrowsers.TabIndex = 74;
            this.SettingsIntegrateWithBrowsers.Text = "Zintegruj z przeglądarkami";
            this.SettingsIntegrateWithBrowsers.UseCompatibleTextRendering = true;
            this.SettingsIntegrateWithBrowsers.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.BackColor = Color.Transparent;
            this.button8.BackgroundImageLayout = ImageLayout.Stretch;
            this.button8.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button8.FlatAppearance.BorderSize = 0;
            // The pressed colour (35,56,65) and hover colour (34,52,50) are the same pair used by
            // button2 and the small scheme-editor icon buttons, so those buttons react alike.
            this.button8.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 56, 65);
            this.button8.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 52, 50);
            this.button8.FlatStyle = FlatStyle.Flat;
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Image = global::ralrovan.Properties.Resources.browseicon;
            // The icon is pinned to the left edge. The six leading spaces in the caption push
            // "Wybierz" to the right so it does not overlap the icon in the 76 px wide button.
            this.button8.ImageAlign = ContentAlignment.MiddleLeft;
            this.button8.Location = new System.Drawing.Point(674, 72);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(76, 21);
            this.button8.TabIndex = 73;
            this.button8.Text = "      Wybierz";
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = false;
            // button8 reuses button2's MouseLeave and MouseMove handlers. Those handlers receive
            // the button that raised the event as sender, so they serve both browse buttons.
            this.button8.MouseLeave += new System.EventHandler(this.button2_MouseLeave);
            this.button8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button2_MouseMove);
            // Clicking runs button8_Click. The button sits at (674,72), on the same row as
            // SettingsUploadInfoFolder, just as button2 sits beside SettingsDownloadFolder.
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.White;
            this.label27.Location = new System.Drawing.Point(226, 77);
            this.label27.Name = "label27";
            // RightToLeft.Yes mirrors the label's reading order and alignment, which affects where
            // trailing punctuation is drawn. label20 and label3 use the same setting.
            this.label27.RightToLeft = RightToLeft.Yes;
            this.label27.Size = new System.Drawing.Size(175, 17);
            this.label27.TabIndex = 71;
            // Caption for SettingsUploadInfoFolder, roughly "folder with data about uploaded
            // files". It lines up at y=77 beside that box at y=72.
            this.label27.Text = "Folder z danymi wysłanych plików";
            this.label27.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.White;
            // "Adres" sits at x=379, left of SettingsProxyAddress at x=432, and 4 px lower (262 vs
            // 258) to centre the text on the box.
            this.label23.Location = new System.Drawing.Point(379, 262);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(34, 17);
            this.label23.TabIndex = 70;
            this.label23.Text = "Adres";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // SettingsProxy
            // 
            this.SettingsProxy.AutoSize = true;
            this.SettingsProxy.BackColor = Color.Transparent;
            this.SettingsProxy.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsProxy.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsProxy.ForeColor = System.Drawing.Color.White;
            // The proxy toggle opens the row at (256,259). label23 and SettingsProxyAddress follow
            // it to the right on the same row.
            this.SettingsProxy.Location = new System.Drawing.Point(256, 259);
            this.SettingsProxy.Name = "SettingsProxy";
            this.SettingsProxy.Size = new System.Drawing.Size(52, 18);
            this.SettingsProxy.TabIndex = 68;
            this.SettingsProxy.Text = "Proxy";
            this.SettingsProxy.UseCompatibleTextRendering = true;
            this.SettingsProxy.UseVisualStyleBackColor = false;
            // SettingsProxy_CheckedChanged runs whenever the proxy toggle changes state. The
            // toggle starts unchecked, and the handler is attached afterwards, so it is not called
            // during this method.
            this.SettingsProxy.CheckedChanged += new System.EventHandler(this.SettingsProxy_CheckedChanged);
            // 
            // SettingsUploadFinishedAction
            // 
            this.SettingsUploadFinishedAction.AutoSize = true;
            this.SettingsUploadFinishedAction.BackColor = Color.Transparent;
            this.SettingsUploadFinishedAction.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsUploadFinishedAction.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsUploadFinishedAction.ForeColor = System.Drawing.Color.White;
            this.SettingsUploadFinishedAction.Location = new System.Drawing.Point(256, 231);
            this.SettingsUploadFinishedAction.Name = "SettingsUploadFinishedAction";
            this.SettingsUploadFinishedAction.Size = new System.Drawing.Size(169, 18);
            this.SettingsUploadFinishedAction.TabIndex = 66;
            // The long run of spaces inside "Po wysłaniu … plików" reserves room for
            // SettingsUploadTurnOffFiles at x=335. The caption reads around the spin box as "after
            // uploading N files".
            this.SettingsUploadFinishedAction.Text = "Po wysłaniu                  plików";
            this.SettingsUploadFinishedAction.UseCompatibleTextRendering = true;
            this.SettingsUploadFinishedAction.UseVisualStyleBackColor = false;
            // Attached after the toggle's (default, unchecked) state is settled.
            // SettingsUploadTurnOffFiles and SettingsUploadFinishedFlag stay disabled unless this
            // handler or other code enables them.
            this.SettingsUploadFinishedAction.CheckedChanged += new System.EventHandler(this.SettingsUploadFinishedAction_CheckedChanged);
            // 
            // SettingsDownloadFinishedAction
            // 
            this.SettingsDownloadFinishedAction.AutoSize = true;
            this.SettingsDownloadFinishedAction.BackColor = Color.Transparent;
            this.SettingsDownloadFinishedAction.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsDownloadFinishedAction.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsDownloadFinishedAction.ForeColor = System.Drawing.Color.White;
            this.SettingsDownloadFinishedAction.Location = new System.Drawing.Point(256, 202);
            this.SettingsDownloadFinishedAction.Name = "SettingsDownloadFinishedAction";
            this.SettingsDownloadFinishedAction.Size = new System.Drawing.Size(170, 18);
            this.SettingsDownloadFinishedAction.TabIndex = 63;
            // Same spacing trick as the upload caption: the gap lets SettingsDownloadTurnOffFiles
            // at x=335 sit between "Po pobraniu" and "plików".
            this.SettingsDownloadFinishedAction.Text = "Po pobraniu                  plików";
            this.SettingsDownloadFinishedAction.UseCompatibleTextRendering = true;
            this.SettingsDownloadFinishedAction.UseVisualStyleBackColor = false;
            // SettingsDownloadFinishedAction_CheckedChanged is the handler on this row; the count
            // box and the action list beside it start disabled.
            this.SettingsDownloadFinishedAction.CheckedChanged += new System.EventHandler(this.SettingsDownloadFinishedAction_CheckedChanged);
            // 
            // button16
            // 
            this.button16.BackColor = Color.Transparent;
            // The three colours step down by 10 on each channel: border (71,102,116), hover
            // (61,92,106), pressed (51,82,96). The button gets darker from rest to hover to press.
            this.button16.FlatAppearance.BorderColor = Color.FromArgb(71, 102, 116);
            this.button16.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 82, 96);
            this.button16.FlatAppearance.MouseOverBackColor = Color.FromArgb(61, 92, 106);
            this.button16.FlatStyle = FlatStyle.Flat;
            this.button16.ForeColor = System.Drawing.Color.White;
            this.button16.Image = global::ralrovan.Properties.Resources.smalldelicon;
            this.button16.ImageAlign = ContentAlignment.MiddleLeft;
            // At (676,158) it sits 29 px below button15 at y=129, which in turn is 27 px below
            // SettingsDownloadPasswordsAdd at y=102. The three form a column right of
            // SettingsDownloadPasswordsList.
            this.button16.Location = new System.Drawing.Point(676, 158);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(75, 23);
            this.button16.TabIndex = 62;
            // Leading spaces move "Usuń" clear of the left-aligned delete icon, as on the other
            // icon-and-text buttons.
            this.button16.Text = "     Usuń";
            this.button16.UseCompatibleTextRendering = true;
            this.button16.UseVisualStyleBackColor = false;
            // button16_Click handles the delete button next to the password list.
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // button15
            // 
            this.button15.BackColor = Color.Transparent;
            this.button15.FlatAppearance.BorderColor = Color.FromArgb(71, 102, 116);
            this.button15.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 82, 96);
            this.button15.FlatAppearance.MouseOverBackColor = Color.FromArgb(61, 92, 106);
            this.button15.FlatStyle = FlatStyle.Flat;
            this.button15.ForeColor = System.Drawing.Color.White;
            this.button15.Image = global::ralrovan.Properties.Resources.smalladdicon;
            this.button15.ImageAlign = ContentAlignment.MiddleLeft;
            this.button15.Location = new System.Drawing.Point(676, 129);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(75, 23);
            this.button15.TabIndex = 61;
            this.button15.Text = "     Dodaj";
            this.button15.UseCompatibleTextRendering = true;
            this.button15.UseVisualStyleBackColor = false;
            // button15_Click handles the add button. It sits between the entry box
            // SettingsDownloadPasswordsAdd above it and button16 below it.
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // SettingsDownloadPasswordsAdd
            // 
            this.SettingsDownloadPasswordsAdd.BorderStyle = BorderStyle.FixedSingle;
            // The 74 px entry box starts at x=676, 6 px right of the list's right edge at
            // 407+263=670, and its top is 1 px lower than the list's (102 vs 101).
            this.SettingsDownloadPasswordsAdd.Location = new System.Drawing.Point(676, 102);
            this.SettingsDownloadPasswordsAdd.Name = "SettingsDownloadPasswordsAdd";
            this.SettingsDownloadPasswordsAdd.Size = new System.Drawing.Size(74, 20);
            this.SettingsDownloadPasswordsAdd.TabIndex = 60;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(233, 102);
            this.label20.Name = "label20";
            // Uses right-to-left layout like label27 and label3. The caption "Hasła pobierania"
            // labels SettingsDownloadPasswordsList.
            this.label20.RightToLeft = RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(89, 17);
            this.label20.TabIndex = 59;
            this.label20.Text = "Hasła pobierania";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // SettingsDownloadPasswordsList
            // 
            this.SettingsDownloadPasswordsList.BorderStyle = BorderStyle.FixedSingle;
            // FormattingEnabled lets Format events and FormatString shape how each item's text is
            // shown, without changing the stored objects.
            this.SettingsDownloadPasswordsList.FormattingEnabled = true;
            // AddRange appends, so the list starts with this single entry. Items added later go
            // after it unless the list is cleared first.
            this.SettingsDownloadPasswordsList.Items.AddRange(new object[] {
            "files-site.example"});
            this.SettingsDownloadPasswordsList.Location = new System.Drawing.Point(407, 101);
            // MultiColumn lays items out top to bottom and then into further columns to the right,
            // scrolling horizontally instead of vertically when the 93 px height fills up.
            this.SettingsDownloadPasswordsList.MultiColumn = true;
            this.SettingsDownloadPasswordsList.Name = "SettingsDownloadPasswordsList";
            // The box spans y=101 to 194. ListBox IntegralHeight is true by default, so the drawn
            // height can shrink to a whole number of item rows.
            this.SettingsDownloadPasswordsList.Size = new System.Drawing.Size(263, 93);
            this.SettingsDownloadPasswordsList.TabIndex = 58;
            // 
            // SettingsSystemRun
            // 
            this.SettingsSystemRun.AutoSize = true;
            // Starts unchecked (Checked is not set), so running at system start is off by default,
            // unlike most toggles on this page.
            this.SettingsSystemRun.BackColor = Color.Transparent;
            this.SettingsSystemRun.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsSystemRun.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsSystemRun.ForeColor = System.Drawing.Color.White;
            // At y=169 it continues the left column after SettingsMinimizeToTray at y=147, with a
            // step of 22 to 23 px between rows.
            this.SettingsSystemRun.Location = new System.Drawing.Point(8, 169);
            this.SettingsSystemRun.Name = "SettingsSystemRun";
            this.SettingsSystemRun.Size = new System.Drawing.Size(187, 18);
            this.SettingsSystemRun.TabIndex = 53;
            this.SettingsSystemRun.Text = "Uruchamiaj przy starcie systemu";
            this.SettingsSystemRun.UseCompatibleTextRendering = true;
            this.SettingsSystemRun.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = Color.Transparent;
            this.button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 56, 65);
            this.button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 52, 50);
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = System.Drawing.Color.White;
            // Same browse icon and layout as button8; the icon is on the left and the caption is
            // padded with spaces.
            this.button2.Image = global::ralrovan.Properties.Resources.browseicon;
            this.button2.ImageAlign = ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(674, 43);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(76, 21);
            this.button2.TabIndex = 49;
            this.button2.Text = "      Wybierz";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.MouseLeave += new System.EventHandler(this.button2_MouseLeave);
            this.button2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button2_MouseMove);
            // button2_Click serves the download-folder browse button. Its hover handlers are the
            // same pair button8 uses.
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = Color.Transparent;
            // Both separators use the same 152x2 image. pictureBox7 at y=240 splits the
            // integration toggles from the notification toggles, and pictureBox8 at y=337 splits
            // the notifications from the speed limits.
            this.pictureBox8.Image = global::ralrovan.Properties.Resources.separator;
            this.pictureBox8.Location = new System.Drawing.Point(11, 337);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(152, 2);
            this.pictureBox8.TabIndex = 31;
            // TabStop false keeps the separator image out of the keyboard focus cycle.
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = Color.Transparent;
            this.pictureBox7.Image = global::ralrovan.Properties.Resources.separator;
            this.pictureBox7.Location = new System.Drawing.Point(11, 240);
            this.pictureBox7.Name = "pictureBox7";
            // A height of 2 px matches the thin separator image; the 152 px width spans the left
            // column of toggles.
            this.pictureBox7.Size = new System.Drawing.Size(152, 2);
            this.pictureBox7.TabIndex = 9;
            this.pictureBox7.TabStop = false;
            // 
            // SettingsMinimizeToTray
            // 
            this.SettingsMinimizeToTray.AutoSize = true;
            this.SettingsMinimizeToTray.BackColor = Color.Transparent;
            // Starts checked, so minimising sends the window to the tray by default.
            this.SettingsMinimizeToTray.Checked = true;
            this.SettingsMinimizeToTray.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsMinimizeToTray.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsMinimizeToTray.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsMinimizeToTray.ForeColor = System.Drawing.Color.White;
            this.SettingsMinimizeToTray.Location = new System.Drawing.Point(8, 147);
            this.SettingsMinimizeToTray.Name = "SettingsMinimizeToTray";
            this.SettingsMinimizeToTray.Size = new System.Drawing.Size(125, 18);
            this.SettingsMinimizeToTray.TabIndex = 6;
            this.SettingsMinimizeToTray.Text = "Minimalizuj do tray'a";
            this.SettingsMinimizeToTray.UseCompatibleTextRendering = true;
            this.SettingsMinimizeToTray.UseVisualStyleBackColor = false;
            // 
            // SettingsNotifyUploaded
            // 
            this.SettingsNotifyUploaded.AutoSize = true;
            this.SettingsNotifyUploaded.BackColor = Color.Transparent;
            this.SettingsNotifyUploaded.Checked = true;
            this.SettingsNotifyUploaded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsNotifyUploaded.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsNotifyUploaded.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsNotifyUploaded.ForeColor = System.Drawing.Color.White;
            // The notification toggles step down the left column by 23 px: 246, 269, 292, 315.
            // Their TabIndex values 7 to 10 follow the same top-to-bottom order.
            this.SettingsNotifyUploaded.Location = new System.Drawing.Point(8, 269);
            this.SettingsNotifyUploaded.Name = "SettingsNotifyUploaded";
            this.SettingsNotifyUploaded.Size = new System.Drawing.Size(170, 18);
            this.SettingsNotifyUploaded.TabIndex = 8;
            this.SettingsNotifyUploaded.Text = "Powiadamiaj o wysłaniu pliku";
            this.SettingsNotifyUploaded.UseCompatibleTextRendering = true;
            this.SettingsNotifyUploaded.UseVisualStyleBackColor = false;
            // 
            // SettingsNotifyAddUPL
            // 
            this.SettingsNotifyAddUPL.AutoSize = true;
            this.SettingsNotifyAddUPL.BackColor = Color.Transparent;
            this.SettingsNotifyAddUPL.Checked = true;
            this.SettingsNotifyAddUPL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsNotifyAddUPL.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsNotifyAddUPL.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsNotifyAddUPL.ForeColor = System.Drawing.Color.White;
            this.SettingsNotifyAddUPL.Location = new System.Drawing.Point(8, 315);
            this.SettingsNotifyAddUPL.Name = "SettingsNotifyAddUPL";
            this.SettingsNotifyAddUPL.Size = new System.Drawing.Size(235, 18);
            this.SettingsNotifyAddUPL.TabIndex = 10;
            // The last notification row, at y=315. It ends at y=333 (315+18), just above the
            // pictureBox8 separator at y=337.
            this.SettingsNotifyAddUPL.Text = "Powiadamiaj o dodaniu pliku do wysyłania";
            this.SettingsNotifyAddUPL.UseCompatibleTextRendering = true;
            this.SettingsNotifyAddUPL.UseVisualStyleBackColor = false;
            // 
            // SettingsAskWhenClosing
            // 
            this.SettingsAskWhenClosing.AutoSize = true;
            this.SettingsAskWhenClosing.BackColor = Color.Transparent;
            this.SettingsAskWhenClosing.Checked = true;
            this.SettingsAskWhenClosing.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsAskWhenClosing.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsAskWhenClosing.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsAskWhenClosing.ForeColor = System.Drawing.Color.White;
            // The start-up behaviour toggles continue at y=104, 125, 147. Their TabIndex values 4,
            // 5 and 6 match that vertical order.
            this.SettingsAskWhenClosing.Location = new System.Drawing.Point(8, 104);
            this.SettingsAskWhenClosing.Name = "SettingsAskWhenClosing";
            this.SettingsAskWhenClosing.Size = new System.Drawing.Size(130, 18);
            this.SettingsAskWhenClosing.TabIndex = 4;
            this.SettingsAskWhenClosing.Text = "Pytaj przy zamykaniu";
            this.SettingsAskWhenClosing.UseCompatibleTextRendering = true;
            this.SettingsAskWhenClosing.UseVisualStyleBackColor = false;
            // 
            // SettingsNotifyAddDL
            // 
            this.SettingsNotifyAddDL.AutoSize = true;
            this.SettingsNotifyAddDL.BackColor = Color.Transparent;
            this.SettingsNotifyAddDL.Checked = true;
            this.SettingsNotifyAddDL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsNotifyAddDL.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsNotifyAddDL.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsNotifyAddDL.ForeColor = System.Drawing.Color.White;
            this.SettingsNotifyAddDL.Location = new System.Drawing.Point(8, 292);
            this.SettingsNotifyAddDL.Name = "SettingsNotifyAddDL";
            this.SettingsNotifyAddDL.Size = new System.Drawing.Size(238, 18);
            this.SettingsNotifyAddDL.TabIndex = 9;
            // Sits at y=292 between the uploaded notice at y=269 and the add-to-upload notice at
            // y=315.
            this.SettingsNotifyAddDL.Text = "Powiadamiaj o dodaniu pliku do pobierania";
            this.SettingsNotifyAddDL.UseCompatibleTextRendering = true;
            this.SettingsNotifyAddDL.UseVisualStyleBackColor = false;
            // 
            // SettingsRunMinimized
            // 
            this.SettingsRunMinimized.AutoSize = true;
            // Checked is not set, so the window does not start minimised by default.
            this.SettingsRunMinimized.BackColor = Color.Transparent;
            this.SettingsRunMinimized.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsRunMinimized.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsRunMinimized.ForeColor = System.Drawing.Color.White;
            this.SettingsRunMinimized.Location = new System.Drawing.Point(8, 125);
            this.SettingsRunMinimized.Name = "SettingsRunMinimized";
            this.SettingsRunMinimized.Size = new System.Drawing.Size(158, 18);
            this.SettingsRunMinimized.TabIndex = 5;
            this.SettingsRunMinimized.Text = "Uruchom zminimalizowany";
            this.SettingsRunMinimized.UseCompatibleTextRendering = true;
            this.SettingsRunMinimized.UseVisualStyleBackColor = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            // "Język" labels SettingsLanguage. It sits at y=18, 6 px lower than the combo box at
            // y=12, to centre the text on the box.
            this.label4.Location = new System.Drawing.Point(239, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(33, 17);
            this.label4.TabIndex = 17;
            this.label4.Text = "Język";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(226, 48);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(141, 17);
            this.label3.TabIndex = 15;
            // Caption for SettingsDownloadFolder, roughly "default download folder", using
            // right-to-left layout like the other long captions in this column.
            this.label3.Text = "Domyślny folder pobierania";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // SettingsNotifyDownloaded
            // 
            this.SettingsNotifyDownloaded.AutoSize = true;
            this.SettingsNotifyDownloaded.BackColor = Color.Transparent;
            this.SettingsNotifyDownloaded.Checked = true;
            this.SettingsNotifyDownloaded.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsNotifyDownloaded.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsNotifyDownloaded.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsNotifyDownloaded.ForeColor = System.Drawing.Color.White;
            // First notification toggle at y=246, 6 px below pictureBox7 at y=240.
            this.SettingsNotifyDownloaded.Location = new System.Drawing.Point(8, 246);
            this.SettingsNotifyDownloaded.Name = "SettingsNotifyDownloaded";
            this.SettingsNotifyDownloaded.Size = new System.Drawing.Size(171, 18);
            this.SettingsNotifyDownloaded.TabIndex = 7;
            this.SettingsNotifyDownloaded.Text = "Powiadamiaj o pobraniu pliku";
            this.SettingsNotifyDownloaded.UseCompatibleTextRendering = true;
            this.SettingsNotifyDownloaded.UseVisualStyleBackColor = false;
            // 
            // SettingsSearchHashcode
            // 
            this.SettingsSearchHashcode.AutoSize = true;
            this.SettingsSearchHashcode.BackColor = Color.Transparent;
            this.SettingsSearchHashcode.Checked = true;
            this.SettingsSearchHashcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsSearchHashcode.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsSearchHashcode.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsSearchHashcode.ForeColor = System.Drawing.Color.White;
            // At (8,60), third in the left column after ShowSplash (y=14) and SmoothWindow (y=37).
            // TabIndex 1, 2, 3 follow the same order.
            this.SettingsSearchHashcode.Location = new System.Drawing.Point(8, 60);
            this.SettingsSearchHashcode.Name = "SettingsSearchHashcode";
            this.SettingsSearchHashcode.Size = new System.Drawing.Size(172, 18);
            this.SettingsSearchHashcode.TabIndex = 3;
            this.SettingsSearchHashcode.Text = "Szukaj HashCode w schowku";
            this.SettingsSearchHashcode.UseCompatibleTextRendering = true;
            this.SettingsSearchHashcode.UseVisualStyleBackColor = false;
            // SettingsSearchHashcode_CheckedChanged runs on every change of this toggle.
            // SettingsAutomaticDownload, indented beneath it at (23,82), is the control most
            // directly tied to it on screen.
            this.SettingsSearchHashcode.CheckedChanged += new System.EventHandler(this.SettingsSearchHashcode_CheckedChanged);
            // 
            // SettingsSmoothWindow
            // 
            this.SettingsSmoothWindow.AutoSize = true;
            this.SettingsSmoothWindow.BackColor = Color.Transparent;
            this.SettingsSmoothWindow.Checked = true;
            // Starts checked. Like most general toggles it has no handler here, so only its state
            // is read later.
            this.SettingsSmoothWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsSmoothWindow.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsSmoothWindow.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsSmoothWindow.ForeColor = System.Drawing.Color.White;
            this.SettingsSmoothWindow.Location = new System.Drawing.Point(8, 37);
            this.SettingsSmoothWindow.Name = "SettingsSmoothWindow";
            this.SettingsSmoothWindow.Size = new System.Drawing.Size(134, 18);
            this.SettingsSmoothWindow.TabIndex = 2;
            this.SettingsSmoothWindow.Text = "Płynna animacja okna";
            this.SettingsSmoothWindow.UseCompatibleTextRendering = true;
            this.SettingsSmoothWindow.UseVisualStyleBackColor = false;
            // 
            // SettingsShowSplash
            // 
            this.SettingsShowSplash.AutoSize = true;
            this.SettingsShowSplash.BackColor = Color.Transparent;
            this.SettingsShowSplash.Checked = true;
            this.SettingsShowSplash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.SettingsShowSplash.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsShowSplash.FlatAppearance.CheckedBackColor = Color.FromArgb(0, 64, 64);
            this.SettingsShowSplash.ForeColor = System.Drawing.Color.White;
            this.SettingsShowSplash.Location = new System.Drawing.Point(8, 14);
            this.SettingsShowSplash.Name = "SettingsShowSplash";
            this.SettingsShowSplash.Size = new System.Drawing.Size(140, 18);
            // TabIndex 1 makes this the first general toggle in the tab order. It is also the top
            // row at y=14.
            this.SettingsShowSplash.TabIndex = 1;
            this.SettingsShowSplash.Text = "Pokazuj Splash Screen";
            this.SettingsShowSplash.UseCompatibleTextRendering = true;
            this.SettingsShowSplash.UseVisualStyleBackColor = false;
            // 
            // SettingsTemplatesPanel
            // 
            this.SettingsTemplatesPanel.BackColor = System.Drawing.Color.FromArgb(47, 68, 79);
            // Stretch only matters once a BackgroundImage is assigned, which this method does not
            // do.
            this.SettingsTemplatesPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // Controls.Add puts the first child at index 0, the top of the z-order. groupBox1 is
            // therefore drawn above groupBox2 where they overlap.
            this.SettingsTemplatesPanel.Controls.Add(this.groupBox1);
            this.SettingsTemplatesPanel.Controls.Add(this.groupBox2);
            // The panel occupies (170,85) to (1002,587). groupBox1 inside it ends at
            // y=252+238=490, 12 px above the panel's 502 px height.
            this.SettingsTemplatesPanel.Location = new System.Drawing.Point(170, 85);
            this.SettingsTemplatesPanel.Name = "SettingsTemplatesPanel";
            this.SettingsTemplatesPanel.Size = new System.Drawing.Size(832, 502);
            this.SettingsTemplatesPanel.TabIndex = 34;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = Color.Transparent;
            // Child controls are added in this order, so SettingsUploadSchemeHelpSave ends up on
            // top of the z-order and SettingsUploadSchemeHelpName at the bottom. Overlapping
            // children draw in that order.
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpSave);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToSizeLessValue);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToSizeGreaterValue);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToExtensionsValue);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToExtensions);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToNameValue);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToSizeLess);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToSizeGreater);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToName);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpApplyToSize);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpSetAsDefault);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpDelFromDatabase);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpRandomFromDatabase);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpRegisterAccounts);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpList);
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpAdd);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpDel);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpAccountsListAdd);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpAccountsListDel);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpAccountsList);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpAccountsNumber);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpHostList);
            this.groupBox1.Controls.Add(this.SettingsUploadSchemeHelpName);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            // At y=252 the group fills the lower half of SettingsTemplatesPanel and spans 708 of
            // its 832 px width.
            this.groupBox1.Location = new System.Drawing.Point(7, 252);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(708, 238);
            this.groupBox1.TabIndex = 99;
            // A GroupBox with TabStop false does not take focus itself; Tab moves straight into
            // its children in their TabIndex order.
            this.groupBox1.TabStop = false;
            // The caption says roughly "helper box schemes (forward only)" and names what the
            // controls in this group edit.
            this.groupBox1.Text = "Schematy skrzynek pomocniczych (tylko do forwardu)";
            this.groupBox1.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadSchemeHelpSave
            // 
            this.SettingsUploadSchemeHelpSave.BackColor = Color.Transparent;
            this.SettingsUploadSchemeHelpSave.BackgroundImageLayout = ImageLayout.Stretch;
            // A hand cursor over the small icon-only buttons signals they are clickable, since
            // they have no border or caption.
            this.SettingsUploadSchemeHelpSave.Cursor = Cursors.Hand;
            this.SettingsUploadSchemeHelpSave.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsUploadSchemeHelpSave.FlatAppearance.BorderSize = 0;
            this.SettingsUploadSchemeHelpSave.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 56, 65);
            this.SettingsUploadSchemeHelpSave.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 52, 50);
            this.SettingsUploadSchemeHelpSave.FlatStyle = FlatStyle.Flat;
            this.SettingsUploadSchemeHelpSave.ForeColor = System.Drawing.Color.White;
            // A 20x20 button whose Text is a single space shows only the save icon. The
            // right-aligned text adds no visible caption.
            this.SettingsUploadSchemeHelpSave.Image = global::ralrovan.Properties.Resources.smallsaveicon;
            this.SettingsUploadSchemeHelpSave.Location = new System.Drawing.Point(350, 23);
            this.SettingsUploadSchemeHelpSave.Name = "SettingsUploadSchemeHelpSave";
            this.SettingsUploadSchemeHelpSave.Size = new System.Drawing.Size(20, 20);
            this.SettingsUploadSchemeHelpSave.TabIndex = 101;
            this.SettingsUploadSchemeHelpSave.Text = " ";
            this.SettingsUploadSchemeHelpSave.TextAlign = ContentAlignment.MiddleRight;
            this.SettingsUploadSchemeHelpSave.UseVisualStyleBackColor = false;
            // Save, Add and Del share the SettingsUploadSchemesAdd_MouseLeave and MouseMove
            // handlers. Each handler receives the button that raised the event as sender.
            this.SettingsUploadSchemeHelpSave.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.SettingsUploadSchemeHelpSave.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            // SettingsUploadSchemeHelpSave_Click is the save action for the scheme currently shown
            // in the editor.
            this.SettingsUploadSchemeHelpSave.Click += new System.EventHandler(this.SettingsUploadSchemeHelpSave_Click);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.White;
            // "MB" sits at x=650, 3 px right of the size spin box that ends at 559+88=647. label41
            // does the same for the row above.
            this.label40.Location = new System.Drawing.Point(650, 88);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(21, 17);
            this.label40.TabIndex = 98;
            this.label40.Text = "MB";
            this.label40.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadSchemeHelpApplyToSizeLessValue
            // 
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.DecimalPlaces = 2;
            // Starts disabled, like the SizeLess toggle beside it.
            // SettingsUploadSchemeHelpApplyToSize, with its CheckedChanged handler, heads this
            // size block.
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.Enabled = false;
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.Location = new System.Drawing.Point(559, 84);
            // {100000,0,0,0} gives a maximum of 100000 MB. Minimum is left at the default 0, so
            // the range is 0 to 100000.
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.Name = "SettingsUploadSchemeHelpApplyToSizeLessValue";
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.Size = new System.Drawing.Size(88, 20);
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.TabIndex = 97;
            // Value 1 is set after Maximum and lies within the default minimum of 0, so no
            // ArgumentOutOfRangeException occurs.
            this.SettingsUploadSchemeHelpApplyToSizeLessValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = Color.Transparent;
            this.label41.ForeColor = System.Drawing.Color.White;
            this.label41.Location = new System.Drawing.Point(650, 63);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(21, 17);
            this.label41.TabIndex = 96;
            this.label41.Text = "MB";
            this.label41.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadSchemeHelpApplyToSizeGreaterValue
            // 
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.DecimalPlaces = 2;
            // The "greater than" value box is disabled, matching
            // SettingsUploadSchemeHelpApplyToSizeGreater, which also starts disabled.
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.Enabled = false;
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.Location = new System.Drawing.Point(559, 59);
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.Name = "SettingsUploadSchemeHelpApplyToSizeGreaterValue";
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.Size = new System.Drawing.Size(88, 20);
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.TabIndex = 95;
            // Also starts at 1 within 0 to 100000. Both size limits therefore begin at 1 MB.
            this.SettingsUploadSchemeHelpApplyToSizeGreaterValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // SettingsUploadSchemeHelpApplyToExtensionsValue
            // 
            this.SettingsUploadSchemeHelpApplyToExtensionsValue.Enabled = false;
            // The extension filter box starts disabled under its toggle at y=162.
            // SettingsUploadSchemeHelpApplyToExtensions_CheckedChanged is wired to that toggle.
            this.SettingsUploadSchemeHelpApplyToExtensionsValue.Location = new System.Drawing.Point(460, 185);
            this.SettingsUploadSchemeHelpApplyToExtensionsValue.Name = "SettingsUploadSchemeHelpApplyToExtensionsValue";
            this.SettingsUploadSchemeHelpApplyToExtensionsValue.Size = new System.Drawing.Size(233, 20);
            this.SettingsUploadSchemeHelpApplyToExtensionsValue.TabIndex = 94;
            // 
            // SettingsUploadSchemeHelpApplyToExtensions
            // 
            this.SettingsUploadSchemeHelpApplyToExtensions.AutoSize = true;
            this.SettingsUploadSchemeHelpApplyToExtensions.Location = new System.Drawing.Point(460, 162);
            this.SettingsUploadSchemeHelpApplyToExtensions.Name = "SettingsUploadSchemeHelpApplyToExtensions";
            this.SettingsUploadSchemeHelpApplyToExtensions.Size = new System.Drawing.Size(114, 18);
            this.SettingsUploadSchemeHelpApplyToExtensions.TabIndex = 93;
            this.SettingsUploadSchemeHelpApplyToExtensions.Text = "O rozszerzeniach:";
            this.SettingsUploadSchemeHelpApplyToExtensions.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpApplyToExtensions.UseVisualStyleBackColor = true;
            // Handler for the extensions toggle. Its box stays disabled until that handler or
            // other code enables it.
            this.SettingsUploadSchemeHelpApplyToExtensions.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeHelpApplyToExtensions_CheckedChanged);
            // 
            // SettingsUploadSchemeHelpApplyToNameValue
            // 
            this.SettingsUploadSchemeHelpApplyToNameValue.Enabled = false;
            // The name filter box starts disabled at (460,135), below its toggle
            // SettingsUploadSchemeHelpApplyToName at y=112.
            this.SettingsUploadSchemeHelpApplyToNameValue.Location = new System.Drawing.Point(460, 135);
            this.SettingsUploadSchemeHelpApplyToNameValue.Name = "SettingsUploadSchemeHelpApplyToNameValue";
            this.SettingsUploadSchemeHelpApplyToNameValue.Size = new System.Drawing.Size(233, 20);
            this.SettingsUploadSchemeHelpApplyToNameValue.TabIndex = 92;
            // 
            // SettingsUploadSchemeHelpApplyToSizeLess
            // 
            this.SettingsUploadSchemeHelpApplyToSizeLess.AutoSize = true;
            // Disabled and indented to x=473, 13 px right of SettingsUploadSchemeHelpApplyToSize
            // at x=460, showing it as a sub-choice of the size filter.
            this.SettingsUploadSchemeHelpApplyToSizeLess.Enabled = false;
            this.SettingsUploadSchemeHelpApplyToSizeLess.Location = new System.Drawing.Point(473, 85);
            this.SettingsUploadSchemeHelpApplyToSizeLess.Name = "SettingsUploadSchemeHelpApplyToSizeLess";
            this.SettingsUploadSchemeHelpApplyToSizeLess.Size = new System.Drawing.Size(95, 18);
            this.SettingsUploadSchemeHelpApplyToSizeLess.TabIndex = 91;
            this.SettingsUploadSchemeHelpApplyToSizeLess.Text = "Mniejszym od ";
            this.SettingsUploadSchemeHelpApplyToSizeLess.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpApplyToSizeLess.UseVisualStyleBackColor = true;
            // 
            // SettingsUploadSchemeHelpApplyToSizeGreater
            // 
            this.SettingsUploadSchemeHelpApplyToSizeGreater.AutoSize = true;
            this.SettingsUploadSchemeHelpApplyToSizeGreater.Enabled = false;
            this.SettingsUploadSchemeHelpApplyToSizeGreater.Location = new System.Drawing.Point(473, 61);
            this.SettingsUploadSchemeHelpApplyToSizeGreater.Name = "SettingsUploadSchemeHelpApplyToSizeGreater";
            this.SettingsUploadSchemeHelpApplyToSizeGreater.Size = new System.Drawing.Size(90, 18);
            this.SettingsUploadSchemeHelpApplyToSizeGreater.TabIndex = 90;
            // The caption "Większym od" means "larger than" and precedes the spin box and "MB"
            // label on the y=59 to 63 row.
            this.SettingsUploadSchemeHelpApplyToSizeGreater.Text = "Większym od";
            this.SettingsUploadSchemeHelpApplyToSizeGreater.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpApplyToSizeGreater.UseVisualStyleBackColor = true;
            // 
            // SettingsUploadSchemeHelpApplyToName
            // 
            this.SettingsUploadSchemeHelpApplyToName.AutoSize = true;
            this.SettingsUploadSchemeHelpApplyToName.Location = new System.Drawing.Point(460, 112);
            this.SettingsUploadSchemeHelpApplyToName.Name = "SettingsUploadSchemeHelpApplyToName";
            this.SettingsUploadSchemeHelpApplyToName.Size = new System.Drawing.Size(148, 18);
            this.SettingsUploadSchemeHelpApplyToName.TabIndex = 89;
            this.SettingsUploadSchemeHelpApplyToName.Text = "Zawierających w nazwie:";
            this.SettingsUploadSchemeHelpApplyToName.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpApplyToName.UseVisualStyleBackColor = true;
            // SettingsUploadSchemeHelpApplyToName_CheckedChanged is wired to the name filter
            // toggle.
            this.SettingsUploadSchemeHelpApplyToName.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeHelpApplyToName_CheckedChanged);
            // 
            // SettingsUploadSchemeHelpApplyToSize
            // 
            this.SettingsUploadSchemeHelpApplyToSize.AutoSize = true;
            this.SettingsUploadSchemeHelpApplyToSize.Location = new System.Drawing.Point(460, 38);
            this.SettingsUploadSchemeHelpApplyToSize.Name = "SettingsUploadSchemeHelpApplyToSize";
            this.SettingsUploadSchemeHelpApplyToSize.Size = new System.Drawing.Size(85, 18);
            this.SettingsUploadSchemeHelpApplyToSize.TabIndex = 88;
            this.SettingsUploadSchemeHelpApplyToSize.Text = "O rozmiarze";
            this.SettingsUploadSchemeHelpApplyToSize.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpApplyToSize.UseVisualStyleBackColor = true;
            // SettingsUploadSchemeHelpApplyToSize_CheckedChanged is wired to the size filter
            // toggle. Its two indented sub-toggles and their value boxes all start disabled.
            this.SettingsUploadSchemeHelpApplyToSize.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeHelpApplyToSize_CheckedChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = Color.Transparent;
            this.label42.ForeColor = System.Drawing.Color.White;
            this.label42.Location = new System.Drawing.Point(459, 17);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(83, 17);
            this.label42.TabIndex = 87;
            // "Użyj do plików:" heads the right-hand filter column at x=459; the size, name and
            // extension filters follow under it.
            this.label42.Text = "Użyj do plików: ";
            this.label42.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadSchemeHelpSetAsDefault
            // 
            this.SettingsUploadSchemeHelpSetAsDefault.BackColor = Color.Transparent;
            // Unlike the icon-only buttons, this one keeps a visible border in (51,82,96), the
            // same colour as its pressed state, with a lighter hover colour.
            this.SettingsUploadSchemeHelpSetAsDefault.FlatAppearance.BorderColor = Color.FromArgb(51, 82, 96);
            this.SettingsUploadSchemeHelpSetAsDefault.FlatAppearance.MouseDownBackColor = Color.FromArgb(51, 82, 96);
            this.SettingsUploadSchemeHelpSetAsDefault.FlatAppearance.MouseOverBackColor = Color.FromArgb(61, 92, 106);
            this.SettingsUploadSchemeHelpSetAsDefault.FlatStyle = FlatStyle.Flat;
            this.SettingsUploadSchemeHelpSetAsDefault.ForeColor = System.Drawing.Color.White;
            this.SettingsUploadSchemeHelpSetAsDefault.Image = global::ralrovan.Properties.Resources.doneicon;
            this.SettingsUploadSchemeHelpSetAsDefault.ImageAlign = ContentAlignment.MiddleLeft;
            // At (304,49) it sits under the Add, Del and Save icon buttons, which start at x=304
            // on the y=23 row.
            this.SettingsUploadSchemeHelpSetAsDefault.Location = new System.Drawing.Point(304, 49);
            this.SettingsUploadSchemeHelpSetAsDefault.Name = "SettingsUploadSchemeHelpSetAsDefault";
            this.SettingsUploadSchemeHelpSetAsDefault.Size = new System.Drawing.Size(142, 23);
            this.SettingsUploadSchemeHelpSetAsDefault.TabIndex = 86;
            this.SettingsUploadSchemeHelpSetAsDefault.Text = "     Ustaw jako domyślny";
            this.SettingsUploadSchemeHelpSetAsDefault.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpSetAsDefault.UseVisualStyleBackColor = false;
            // SettingsUploadSchemeHelpSetAsDefault_Click handles marking the current scheme as the
            // default.
            this.SettingsUploadSchemeHelpSetAsDefault.Click += new System.EventHandler(this.SettingsUploadSchemeHelpSetAsDefault_Click);
            // 
            // SettingsUploadSchemeHelpDelFromDatabase
            // 
            this.SettingsUploadSchemeHelpDelFromDatabase.AutoSize = true;
            // Disabled and indented to x=28, 17 px right of
            // SettingsUploadSchemeHelpRandomFromDatabase at x=11, as a sub-option of drawing
            // accounts from the database.
            this.SettingsUploadSchemeHelpDelFromDatabase.Enabled = false;
            this.SettingsUploadSchemeHelpDelFromDatabase.Location = new System.Drawing.Point(28, 217);
            this.SettingsUploadSchemeHelpDelFromDatabase.Name = "SettingsUploadSchemeHelpDelFromDatabase";
            this.SettingsUploadSchemeHelpDelFromDatabase.Size = new System.Drawing.Size(136, 18);
            this.SettingsUploadSchemeHelpDelFromDatabase.TabIndex = 68;
            this.SettingsUploadSchemeHelpDelFromDatabase.Text = "Usuń z bazy po użyciu";
            this.SettingsUploadSchemeHelpDelFromDatabase.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpDelFromDatabase.UseVisualStyleBackColor = true;
            // 
            // SettingsUploadSchemeHelpRandomFromDatabase
            // 
            this.SettingsUploadSchemeHelpRandomFromDatabase.AutoSize = true;
            this.SettingsUploadSchemeHelpRandomFromDatabase.Location = new System.Drawing.Point(11, 198);
            this.SettingsUploadSchemeHelpRandomFromDatabase.Name = "SettingsUploadSchemeHelpRandomFromDatabase";
            this.SettingsUploadSchemeHelpRandomFromDatabase.Size = new System.Drawing.Size(109, 18);
            this.SettingsUploadSchemeHelpRandomFromDatabase.TabIndex = 67;
            this.SettingsUploadSchemeHelpRandomFromDatabase.Text = "Losuj z bazy kont";
            this.SettingsUploadSchemeHelpRandomFromDatabase.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpRandomFromDatabase.UseVisualStyleBackColor = true;
            // SettingsUploadSchemeHelpRandomFromDatabase_CheckedChanged is the handler attached to
            // this option. The disabled option below it depends on it on screen.
            this.SettingsUploadSchemeHelpRandomFromDatabase.CheckedChanged += new System.EventHandler(this.SettingsUploadSchemeHelpRandomFromDatabase_CheckedChanged);
            // 
            // SettingsUploadSchemeHelpRegisterAccounts
            // 
            this.SettingsUploadSchemeHelpRegisterAccounts.AutoSize = true;
            // Starts checked, while SettingsUploadSchemeHelpRandomFromDatabase starts unchecked.
            // Registering accounts is therefore the initial choice in this pair.
            this.SettingsUploadSchemeHelpRegisterAccounts.Checked = true;
            this.SettingsUploadSchemeHelpRegisterAccounts.Location = new System.Drawing.Point(11, 177);
            this.SettingsUploadSchemeHelpRegisterAccounts.Name = "SettingsUploadSchemeHelpRegisterAccounts";
            this.SettingsUploadSchemeHelpRegisterAccounts.Size = new System.Drawing.Size(98, 18);
            this.SettingsUploadSchemeHelpRegisterAccounts.TabIndex = 66;
            // TabStop true lets keyboard focus reach this control through Tab.
            this.SettingsUploadSchemeHelpRegisterAccounts.TabStop = true;
            this.SettingsUploadSchemeHelpRegisterAccounts.Text = "Rejestruj konta";
            this.SettingsUploadSchemeHelpRegisterAccounts.UseCompatibleTextRendering = true;
            this.SettingsUploadSchemeHelpRegisterAccounts.UseVisualStyleBackColor = true;
            // 
            // SettingsUploadSchemeHelpList
            // 
            this.SettingsUploadSchemeHelpList.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList restricts the scheme box to listed entries. AddRange adds one starting
            // entry and leaves SelectedIndex at -1, so nothing is selected yet.
            this.SettingsUploadSchemeHelpList.Items.AddRange(new object[] {
            "files-site.example"});
            this.SettingsUploadSchemeHelpList.Location = new System.Drawing.Point(67, 22);
            this.SettingsUploadSchemeHelpList.Name = "SettingsUploadSchemeHelpList";
            this.SettingsUploadSchemeHelpList.Size = new System.Drawing.Size(233, 21);
            // TabIndex 1 is the first tab stop inside groupBox1, because tab order is counted per
            // parent.
            this.SettingsUploadSchemeHelpList.TabIndex = 1;
            // SettingsUploadSchemeHelpList_SelectedIndexChanged runs when the chosen scheme
            // changes. Adding items above did not change the selection, so it does not run during
            // this method.
            this.SettingsUploadSchemeHelpList.SelectedIndexChanged += new System.EventHandler(this.SettingsUploadSchemeHelpList_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.BackColor = Color.Transparent;
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(9, 26);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(55, 17);
            this.label43.TabIndex = 31;
            // "Schemat:" labels SettingsUploadSchemeHelpList. At y=26 it sits 4 px lower than the
            // box at y=22.
            this.label43.Text = "Schemat: ";
            this.label43.UseCompatibleTextRendering = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = Color.Transparent;
            this.label44.ForeColor = System.Drawing.Color.White;
            this.label44.Location = new System.Drawing.Point(9, 51);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(42, 17);
            this.label44.TabIndex = 15;
            this.label44.Text = "Nazwa:";
            this.label44.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadSchemeHelpAdd
            // 
            this.SettingsUploadSchemeHelpAdd.BackColor = Color.Transparent;
            this.SettingsUploadSchemeHelpAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.SettingsUploadSchemeHelpAdd.Cursor = Cursors.Hand;
            this.SettingsUploadSchemeHelpAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsUploadSchemeHelpAdd.FlatAppearance.BorderSize = 0;
            this.SettingsUploadSchemeHelpAdd.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 56, 65);
            this.SettingsUploadSchemeHelpAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 52, 50);
            this.SettingsUploadSchemeHelpAdd.FlatStyle = FlatStyle.Flat;
            this.SettingsUploadSchemeHelpAdd.ForeColor = System.Drawing.Color.White;
            this.SettingsUploadSchemeHelpAdd.Image = global::ralrovan.Properties.Resources.smalladdicon;
            // Add, Del and Save are 20 px wide and placed at x=304, 327 and 350: a 23 px step that
            // leaves 3 px between the icon buttons.
            this.SettingsUploadSchemeHelpAdd.Location = new System.Drawing.Point(304, 23);
            this.SettingsUploadSchemeHelpAdd.Name = "SettingsUploadSchemeHelpAdd";
            this.SettingsUploadSchemeHelpAdd.Size = new System.Drawing.Size(20, 20);
            this.SettingsUploadSchemeHelpAdd.TabIndex = 49;
            // TextAlign is set without any Text, so this button shows only its add icon.
            this.SettingsUploadSchemeHelpAdd.TextAlign = ContentAlignment.MiddleRight;
            this.SettingsUploadSchemeHelpAdd.UseVisualStyleBackColor = false;
            this.SettingsUploadSchemeHelpAdd.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.SettingsUploadSchemeHelpAdd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            // SettingsUploadSchemeHelpAdd_Click handles creating a scheme from the editor.
            this.SettingsUploadSchemeHelpAdd.Click += new System.EventHandler(this.SettingsUploadSchemeHelpAdd_Click);
            // 
            // SettingsUploadSchemeHelpDel
            // 
            this.SettingsUploadSchemeHelpDel.BackColor = Color.Transparent;
            this.SettingsUploadSchemeHelpDel.BackgroundImageLayout = ImageLayout.Stretch;
            this.SettingsUploadSchemeHelpDel.Cursor = Cursors.Hand;
            this.SettingsUploadSchemeHelpDel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsUploadSchemeHelpDel.FlatAppearance.BorderSize = 0;
            this.SettingsUploadSchemeHelpDel.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 56, 65);
            this.SettingsUploadSchemeHelpDel.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 52, 50);
            this.SettingsUploadSchemeHelpDel.FlatStyle = FlatStyle.Flat;
            this.SettingsUploadSchemeHelpDel.ForeColor = System.Drawing.Color.White;
            this.SettingsUploadSchemeHelpDel.Image = global::ralrovan.Properties.Resources.smalldelicon;
            // Placed at x=327 between Add (304) and Save (350), on the same y=23 row as the scheme
            // box.
            this.SettingsUploadSchemeHelpDel.Location = new System.Drawing.Point(327, 23);
            this.SettingsUploadSchemeHelpDel.Name = "SettingsUploadSchemeHelpDel";
            this.SettingsUploadSchemeHelpDel.Size = new System.Drawing.Size(20, 20);
            this.SettingsUploadSchemeHelpDel.TabIndex = 50;
            this.SettingsUploadSchemeHelpDel.Text = " ";
            this.SettingsUploadSchemeHelpDel.TextAlign = ContentAlignment.MiddleRight;
            this.SettingsUploadSchemeHelpDel.UseVisualStyleBackColor = false;
            this.SettingsUploadSchemeHelpDel.MouseLeave += new System.EventHandler(this.SettingsUploadSchemesAdd_MouseLeave);
            this.SettingsUploadSchemeHelpDel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SettingsUploadSchemesAdd_MouseMove);
            // SettingsUploadSchemeHelpDel_Click handles removing a scheme. The button shares the
            // hover handlers with Add and Save.
            this.SettingsUploadSchemeHelpDel.Click += new System.EventHandler(this.SettingsUploadSchemeHelpDel_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.BackColor = Color.Transparent;
            this.label45.ForeColor = System.Drawing.Color.White;
            this.label45.Location = new System.Drawing.Point(51, 86);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(10, 17);
            this.label45.TabIndex = 62;
            // A single "x" at (51,86), on the account-count row near
            // SettingsUploadSchemeHelpAccountsListAdd at y=77.
            this.label45.Text = "x";
            this.label45.UseCompatibleTextRendering = true;
            // 
            // SettingsUploadSchemeHelpAccountsListAdd
            // 
            this.SettingsUploadSchemeHelpAccountsListAdd.BackColor = Color.Transparent;
            this.SettingsUploadSchemeHelpAccountsListAdd.BackgroundImageLayout = ImageLayout.Stretch;
            this.SettingsUploadSchemeHelpAccountsListAdd.Cursor = Cursors.Hand;
            this.SettingsUploadSchemeHelpAccountsListAdd.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.SettingsUploadSchemeHelpAccountsListAdd.FlatAppearance.BorderSize = 0;
            this.SettingsUploadSchemeHelpAccountsListAdd.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 56, 65);
            this.SettingsUploadSchemeHelpAccountsListAdd.FlatAppearance.MouseOverBackColor = Color.FromArgb(34, 52, 50);
            this.SettingsUploadSchemeHelpAccountsListAdd.FlatStyle = FlatStyle.Flat;
            this.SettingsUploadSchemeHelpAccountsListAdd.ForeColor = System.Drawing.Color.White;
            // Uses the same add icon and flat, borderless hover colours as
            // SettingsUploadSchemeHelpAdd, at the same 20x20 size.
            this.SettingsUploadSchemeHelpAccountsListAdd.Image = global::ralrovan.Properties.Resources.smalladdicon;
            // At (223,77) it starts the account-list icon buttons, on the account row below the
            // scheme name.
            this.SettingsUploadSchemeHelpAccountsListAdd.Location = new System.Drawing.Point(223, 77);
            this.SettingsUploadSchemeHelpAccountsListAdd.Name = "SettingsUploadSchemeHelpAccountsListAdd";
            this.SettingsUploadSchemeHelpAccountsListAdd.Size = new System.Drawing.Size(20, 20);
            this.SettingsUploadSchemeHelpAccountsListAdd.TabIndex = 59;
            this.SettingsUploadSchemeHelpAccountsListAdd.Text = " ";
            // Text " " with MiddleRight alignment matches the other icon-only buttons, leaving the
            // add icon as the only visible content.
            this.SettingsUploadSchemeHelpAccountsListAdd.TextAlign = ContentAlignment.MiddleRight;
        }
    }
}
