namespace SYMETEC
{
    partial class Calib_Frm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btn_CalibSave = new System.Windows.Forms.Button();
            this.lbl_CalibNullSet = new System.Windows.Forms.Label();
            this.lbl_CalibNullSave = new System.Windows.Forms.Label();
            this.btn_CalibNullSave = new System.Windows.Forms.Button();
            this.pnl_CalibNullEnd = new System.Windows.Forms.Panel();
            this.lbl_CalibEndValMe = new System.Windows.Forms.Label();
            this.lbl_CalibNullValMe = new System.Windows.Forms.Label();
            this.tb_CalibNullVal = new System.Windows.Forms.TextBox();
            this.lbl_CalibEndSaveStatus = new System.Windows.Forms.Label();
            this.lbl_CalibNullSaveStatus = new System.Windows.Forms.Label();
            this.btn_CalibEndSave = new System.Windows.Forms.Button();
            this.lbl_CalibEndSave = new System.Windows.Forms.Label();
            this.tb_CalibEndVal = new System.Windows.Forms.TextBox();
            this.lbl_CalibEndVal = new System.Windows.Forms.Label();
            this.lbl_CalibEndSet = new System.Windows.Forms.Label();
            this.btn_CalibCancel = new System.Windows.Forms.Button();
            this.pnl_CalibMoveZero = new System.Windows.Forms.Panel();
            this.lbl_CalibMoveZeroValMe = new System.Windows.Forms.Label();
            this.tb_CalibMoveZeroVal = new System.Windows.Forms.TextBox();
            this.lbl_CalibMoveZeroSaveStatus = new System.Windows.Forms.Label();
            this.btn_CalibMoveZeroSave = new System.Windows.Forms.Button();
            this.lbl_CalibMoveZeroSet = new System.Windows.Forms.Label();
            this.lbl_CalibMoveZeroSave = new System.Windows.Forms.Label();
            this.pnl_CalibReadScal = new System.Windows.Forms.Panel();
            this.lbl_InputOffset_PV_Val = new System.Windows.Forms.Label();
            this.lbl_InputOffset_PV = new System.Windows.Forms.Label();
            this.lbl_ScalOffset_PV_Val = new System.Windows.Forms.Label();
            this.lbl_ScalFactor_PV_Val = new System.Windows.Forms.Label();
            this.lbl_ScalOffset_PV = new System.Windows.Forms.Label();
            this.lbl_ScalFactor_PV = new System.Windows.Forms.Label();
            this.lbl_Scal_PV2_Val = new System.Windows.Forms.Label();
            this.lbl_Scal_PV1_Val = new System.Windows.Forms.Label();
            this.lbl_Scal_PV2 = new System.Windows.Forms.Label();
            this.lbl_Scal_PV1 = new System.Windows.Forms.Label();
            this.lbl_Scal_FV2_Val = new System.Windows.Forms.Label();
            this.lbl_Scal_FV1_Val = new System.Windows.Forms.Label();
            this.lbl_Scal_FV2 = new System.Windows.Forms.Label();
            this.lbl_Scal_FV1 = new System.Windows.Forms.Label();
            this.lbl_ScalRead = new System.Windows.Forms.Label();
            this.btn_ScalRead = new System.Windows.Forms.Button();
            this.lbl_Calib_Wait = new System.Windows.Forms.Label();
            this.btn_CalibQuit = new System.Windows.Forms.Button();
            this.nupdn_Calib_NodeChn = new System.Windows.Forms.NumericUpDown();
            this.lbl_Calib_NodeChn = new System.Windows.Forms.Label();
            this.pnl_Calib_Enable = new System.Windows.Forms.Panel();
            this.lbl_CalibAutoCalib3DSHint = new System.Windows.Forms.Label();
            this.lbl_CalibAutoCalibSaveStatus = new System.Windows.Forms.Label();
            this.btn_CalibAutoCalib = new System.Windows.Forms.Button();
            this.lbl_Calib_ChnStatus = new System.Windows.Forms.Label();
            this.lbl_Scal_ChLoadCalib = new System.Windows.Forms.Label();
            this.pnl_CalibNullEnd.SuspendLayout();
            this.pnl_CalibMoveZero.SuspendLayout();
            this.pnl_CalibReadScal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_Calib_NodeChn)).BeginInit();
            this.pnl_Calib_Enable.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_CalibSave
            // 
            this.btn_CalibSave.Location = new System.Drawing.Point(252, 492);
            this.btn_CalibSave.Name = "btn_CalibSave";
            this.btn_CalibSave.Size = new System.Drawing.Size(146, 23);
            this.btn_CalibSave.TabIndex = 0;
            this.btn_CalibSave.Text = "Speichern und Beenden";
            this.btn_CalibSave.UseVisualStyleBackColor = true;
            this.btn_CalibSave.Click += new System.EventHandler(this.btn_CalibSave_Click);
            // 
            // lbl_CalibNullSet
            // 
            this.lbl_CalibNullSet.AutoSize = true;
            this.lbl_CalibNullSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibNullSet.Location = new System.Drawing.Point(17, 19);
            this.lbl_CalibNullSet.Name = "lbl_CalibNullSet";
            this.lbl_CalibNullSet.Size = new System.Drawing.Size(146, 16);
            this.lbl_CalibNullSet.TabIndex = 1;
            this.lbl_CalibNullSet.Text = "Null-Last aufbringen";
            // 
            // lbl_CalibNullSave
            // 
            this.lbl_CalibNullSave.AutoSize = true;
            this.lbl_CalibNullSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibNullSave.Location = new System.Drawing.Point(17, 55);
            this.lbl_CalibNullSave.Name = "lbl_CalibNullSave";
            this.lbl_CalibNullSave.Size = new System.Drawing.Size(141, 16);
            this.lbl_CalibNullSave.TabIndex = 2;
            this.lbl_CalibNullSave.Text = "Null-Last speichern";
            // 
            // btn_CalibNullSave
            // 
            this.btn_CalibNullSave.Location = new System.Drawing.Point(226, 52);
            this.btn_CalibNullSave.Name = "btn_CalibNullSave";
            this.btn_CalibNullSave.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibNullSave.TabIndex = 3;
            this.btn_CalibNullSave.Text = "OK";
            this.btn_CalibNullSave.UseVisualStyleBackColor = true;
            this.btn_CalibNullSave.Click += new System.EventHandler(this.btn_CalibNullSave_Click);
            // 
            // pnl_CalibNullEnd
            // 
            this.pnl_CalibNullEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibEndValMe);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibNullValMe);
            this.pnl_CalibNullEnd.Controls.Add(this.tb_CalibNullVal);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibEndSaveStatus);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibNullSaveStatus);
            this.pnl_CalibNullEnd.Controls.Add(this.btn_CalibEndSave);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibEndSave);
            this.pnl_CalibNullEnd.Controls.Add(this.tb_CalibEndVal);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibEndVal);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibEndSet);
            this.pnl_CalibNullEnd.Controls.Add(this.btn_CalibNullSave);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibNullSet);
            this.pnl_CalibNullEnd.Controls.Add(this.lbl_CalibNullSave);
            this.pnl_CalibNullEnd.Location = new System.Drawing.Point(9, 10);
            this.pnl_CalibNullEnd.Name = "pnl_CalibNullEnd";
            this.pnl_CalibNullEnd.Size = new System.Drawing.Size(393, 218);
            this.pnl_CalibNullEnd.TabIndex = 4;
            // 
            // lbl_CalibEndValMe
            // 
            this.lbl_CalibEndValMe.AutoSize = true;
            this.lbl_CalibEndValMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibEndValMe.Location = new System.Drawing.Point(306, 146);
            this.lbl_CalibEndValMe.Name = "lbl_CalibEndValMe";
            this.lbl_CalibEndValMe.Size = new System.Drawing.Size(8, 12);
            this.lbl_CalibEndValMe.TabIndex = 13;
            this.lbl_CalibEndValMe.Text = ".";
            // 
            // lbl_CalibNullValMe
            // 
            this.lbl_CalibNullValMe.AutoSize = true;
            this.lbl_CalibNullValMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibNullValMe.Location = new System.Drawing.Point(307, 22);
            this.lbl_CalibNullValMe.Name = "lbl_CalibNullValMe";
            this.lbl_CalibNullValMe.Size = new System.Drawing.Size(8, 12);
            this.lbl_CalibNullValMe.TabIndex = 12;
            this.lbl_CalibNullValMe.Text = ".";
            // 
            // tb_CalibNullVal
            // 
            this.tb_CalibNullVal.Location = new System.Drawing.Point(226, 18);
            this.tb_CalibNullVal.Name = "tb_CalibNullVal";
            this.tb_CalibNullVal.Size = new System.Drawing.Size(75, 20);
            this.tb_CalibNullVal.TabIndex = 11;
            this.tb_CalibNullVal.Text = "0,0";
            // 
            // lbl_CalibEndSaveStatus
            // 
            this.lbl_CalibEndSaveStatus.AutoSize = true;
            this.lbl_CalibEndSaveStatus.Location = new System.Drawing.Point(305, 182);
            this.lbl_CalibEndSaveStatus.Name = "lbl_CalibEndSaveStatus";
            this.lbl_CalibEndSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibEndSaveStatus.TabIndex = 10;
            this.lbl_CalibEndSaveStatus.Text = ".";
            // 
            // lbl_CalibNullSaveStatus
            // 
            this.lbl_CalibNullSaveStatus.AutoSize = true;
            this.lbl_CalibNullSaveStatus.Location = new System.Drawing.Point(307, 57);
            this.lbl_CalibNullSaveStatus.Name = "lbl_CalibNullSaveStatus";
            this.lbl_CalibNullSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibNullSaveStatus.TabIndex = 9;
            this.lbl_CalibNullSaveStatus.Text = ".";
            // 
            // btn_CalibEndSave
            // 
            this.btn_CalibEndSave.Location = new System.Drawing.Point(226, 177);
            this.btn_CalibEndSave.Name = "btn_CalibEndSave";
            this.btn_CalibEndSave.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibEndSave.TabIndex = 8;
            this.btn_CalibEndSave.Text = "OK";
            this.btn_CalibEndSave.UseVisualStyleBackColor = true;
            this.btn_CalibEndSave.Click += new System.EventHandler(this.btn_CalibEndSave_Click);
            // 
            // lbl_CalibEndSave
            // 
            this.lbl_CalibEndSave.AutoSize = true;
            this.lbl_CalibEndSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibEndSave.Location = new System.Drawing.Point(17, 180);
            this.lbl_CalibEndSave.Name = "lbl_CalibEndSave";
            this.lbl_CalibEndSave.Size = new System.Drawing.Size(109, 16);
            this.lbl_CalibEndSave.TabIndex = 7;
            this.lbl_CalibEndSave.Text = "Last speichern";
            // 
            // tb_CalibEndVal
            // 
            this.tb_CalibEndVal.Location = new System.Drawing.Point(226, 142);
            this.tb_CalibEndVal.Name = "tb_CalibEndVal";
            this.tb_CalibEndVal.Size = new System.Drawing.Size(75, 20);
            this.tb_CalibEndVal.TabIndex = 6;
            // 
            // lbl_CalibEndVal
            // 
            this.lbl_CalibEndVal.AutoSize = true;
            this.lbl_CalibEndVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibEndVal.Location = new System.Drawing.Point(17, 143);
            this.lbl_CalibEndVal.Name = "lbl_CalibEndVal";
            this.lbl_CalibEndVal.Size = new System.Drawing.Size(140, 16);
            this.lbl_CalibEndVal.TabIndex = 5;
            this.lbl_CalibEndVal.Text = "Messwert zuordnen";
            // 
            // lbl_CalibEndSet
            // 
            this.lbl_CalibEndSet.AutoSize = true;
            this.lbl_CalibEndSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibEndSet.Location = new System.Drawing.Point(17, 107);
            this.lbl_CalibEndSet.Name = "lbl_CalibEndSet";
            this.lbl_CalibEndSet.Size = new System.Drawing.Size(114, 16);
            this.lbl_CalibEndSet.TabIndex = 4;
            this.lbl_CalibEndSet.Text = "Last aufbringen";
            // 
            // btn_CalibCancel
            // 
            this.btn_CalibCancel.Location = new System.Drawing.Point(153, 492);
            this.btn_CalibCancel.Name = "btn_CalibCancel";
            this.btn_CalibCancel.Size = new System.Drawing.Size(93, 23);
            this.btn_CalibCancel.TabIndex = 5;
            this.btn_CalibCancel.Text = "Abbrechen";
            this.btn_CalibCancel.UseVisualStyleBackColor = true;
            this.btn_CalibCancel.Click += new System.EventHandler(this.btn_CalibCancel_Click);
            // 
            // pnl_CalibMoveZero
            // 
            this.pnl_CalibMoveZero.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibMoveZero.Controls.Add(this.lbl_CalibMoveZeroValMe);
            this.pnl_CalibMoveZero.Controls.Add(this.tb_CalibMoveZeroVal);
            this.pnl_CalibMoveZero.Controls.Add(this.lbl_CalibMoveZeroSaveStatus);
            this.pnl_CalibMoveZero.Controls.Add(this.btn_CalibMoveZeroSave);
            this.pnl_CalibMoveZero.Controls.Add(this.lbl_CalibMoveZeroSet);
            this.pnl_CalibMoveZero.Controls.Add(this.lbl_CalibMoveZeroSave);
            this.pnl_CalibMoveZero.Location = new System.Drawing.Point(9, 234);
            this.pnl_CalibMoveZero.Name = "pnl_CalibMoveZero";
            this.pnl_CalibMoveZero.Size = new System.Drawing.Size(393, 90);
            this.pnl_CalibMoveZero.TabIndex = 6;
            // 
            // lbl_CalibMoveZeroValMe
            // 
            this.lbl_CalibMoveZeroValMe.AutoSize = true;
            this.lbl_CalibMoveZeroValMe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibMoveZeroValMe.Location = new System.Drawing.Point(309, 21);
            this.lbl_CalibMoveZeroValMe.Name = "lbl_CalibMoveZeroValMe";
            this.lbl_CalibMoveZeroValMe.Size = new System.Drawing.Size(8, 12);
            this.lbl_CalibMoveZeroValMe.TabIndex = 17;
            this.lbl_CalibMoveZeroValMe.Text = ".";
            this.lbl_CalibMoveZeroValMe.Click += new System.EventHandler(this.lbl_CalibMoveZeroValMe_Click);
            // 
            // tb_CalibMoveZeroVal
            // 
            this.tb_CalibMoveZeroVal.Location = new System.Drawing.Point(226, 16);
            this.tb_CalibMoveZeroVal.Name = "tb_CalibMoveZeroVal";
            this.tb_CalibMoveZeroVal.Size = new System.Drawing.Size(75, 20);
            this.tb_CalibMoveZeroVal.TabIndex = 16;
            this.tb_CalibMoveZeroVal.Text = "0,0";
            this.tb_CalibMoveZeroVal.Visible = false;
            // 
            // lbl_CalibMoveZeroSaveStatus
            // 
            this.lbl_CalibMoveZeroSaveStatus.AutoSize = true;
            this.lbl_CalibMoveZeroSaveStatus.Location = new System.Drawing.Point(307, 55);
            this.lbl_CalibMoveZeroSaveStatus.Name = "lbl_CalibMoveZeroSaveStatus";
            this.lbl_CalibMoveZeroSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibMoveZeroSaveStatus.TabIndex = 15;
            this.lbl_CalibMoveZeroSaveStatus.Text = ".";
            // 
            // btn_CalibMoveZeroSave
            // 
            this.btn_CalibMoveZeroSave.Location = new System.Drawing.Point(226, 50);
            this.btn_CalibMoveZeroSave.Name = "btn_CalibMoveZeroSave";
            this.btn_CalibMoveZeroSave.Size = new System.Drawing.Size(75, 23);
            this.btn_CalibMoveZeroSave.TabIndex = 14;
            this.btn_CalibMoveZeroSave.Text = "OK";
            this.btn_CalibMoveZeroSave.UseVisualStyleBackColor = true;
            this.btn_CalibMoveZeroSave.Click += new System.EventHandler(this.btn_CalibMoveZeroSave_Click);
            // 
            // lbl_CalibMoveZeroSet
            // 
            this.lbl_CalibMoveZeroSet.AutoSize = true;
            this.lbl_CalibMoveZeroSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibMoveZeroSet.Location = new System.Drawing.Point(17, 17);
            this.lbl_CalibMoveZeroSet.Name = "lbl_CalibMoveZeroSet";
            this.lbl_CalibMoveZeroSet.Size = new System.Drawing.Size(69, 16);
            this.lbl_CalibMoveZeroSet.TabIndex = 12;
            this.lbl_CalibMoveZeroSet.Text = "Null-Last";
            // 
            // lbl_CalibMoveZeroSave
            // 
            this.lbl_CalibMoveZeroSave.AutoSize = true;
            this.lbl_CalibMoveZeroSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CalibMoveZeroSave.Location = new System.Drawing.Point(17, 52);
            this.lbl_CalibMoveZeroSave.Name = "lbl_CalibMoveZeroSave";
            this.lbl_CalibMoveZeroSave.Size = new System.Drawing.Size(103, 16);
            this.lbl_CalibMoveZeroSave.TabIndex = 13;
            this.lbl_CalibMoveZeroSave.Text = "Verschiebung";
            // 
            // pnl_CalibReadScal
            // 
            this.pnl_CalibReadScal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_CalibReadScal.Controls.Add(this.lbl_InputOffset_PV_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_InputOffset_PV);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_ScalOffset_PV_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_ScalFactor_PV_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_ScalOffset_PV);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_ScalFactor_PV);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_PV2_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_PV1_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_PV2);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_PV1);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_FV2_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_FV1_Val);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_FV2);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_Scal_FV1);
            this.pnl_CalibReadScal.Controls.Add(this.lbl_ScalRead);
            this.pnl_CalibReadScal.Controls.Add(this.btn_ScalRead);
            this.pnl_CalibReadScal.Location = new System.Drawing.Point(9, 330);
            this.pnl_CalibReadScal.Name = "pnl_CalibReadScal";
            this.pnl_CalibReadScal.Size = new System.Drawing.Size(393, 108);
            this.pnl_CalibReadScal.TabIndex = 7;
            this.pnl_CalibReadScal.Visible = false;
            // 
            // lbl_InputOffset_PV_Val
            // 
            this.lbl_InputOffset_PV_Val.AutoSize = true;
            this.lbl_InputOffset_PV_Val.Location = new System.Drawing.Point(323, 84);
            this.lbl_InputOffset_PV_Val.Name = "lbl_InputOffset_PV_Val";
            this.lbl_InputOffset_PV_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_InputOffset_PV_Val.TabIndex = 28;
            this.lbl_InputOffset_PV_Val.Text = ".";
            // 
            // lbl_InputOffset_PV
            // 
            this.lbl_InputOffset_PV.AutoSize = true;
            this.lbl_InputOffset_PV.Location = new System.Drawing.Point(243, 84);
            this.lbl_InputOffset_PV.Name = "lbl_InputOffset_PV";
            this.lbl_InputOffset_PV.Size = new System.Drawing.Size(79, 13);
            this.lbl_InputOffset_PV.TabIndex = 27;
            this.lbl_InputOffset_PV.Text = "InputOffset.PV:";
            // 
            // lbl_ScalOffset_PV_Val
            // 
            this.lbl_ScalOffset_PV_Val.AutoSize = true;
            this.lbl_ScalOffset_PV_Val.Location = new System.Drawing.Point(323, 62);
            this.lbl_ScalOffset_PV_Val.Name = "lbl_ScalOffset_PV_Val";
            this.lbl_ScalOffset_PV_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ScalOffset_PV_Val.TabIndex = 26;
            this.lbl_ScalOffset_PV_Val.Text = ".";
            // 
            // lbl_ScalFactor_PV_Val
            // 
            this.lbl_ScalFactor_PV_Val.AutoSize = true;
            this.lbl_ScalFactor_PV_Val.Location = new System.Drawing.Point(323, 40);
            this.lbl_ScalFactor_PV_Val.Name = "lbl_ScalFactor_PV_Val";
            this.lbl_ScalFactor_PV_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_ScalFactor_PV_Val.TabIndex = 25;
            this.lbl_ScalFactor_PV_Val.Text = ".";
            // 
            // lbl_ScalOffset_PV
            // 
            this.lbl_ScalOffset_PV.AutoSize = true;
            this.lbl_ScalOffset_PV.Location = new System.Drawing.Point(243, 62);
            this.lbl_ScalOffset_PV.Name = "lbl_ScalOffset_PV";
            this.lbl_ScalOffset_PV.Size = new System.Drawing.Size(76, 13);
            this.lbl_ScalOffset_PV.TabIndex = 24;
            this.lbl_ScalOffset_PV.Text = "SkalOffset.PV:";
            // 
            // lbl_ScalFactor_PV
            // 
            this.lbl_ScalFactor_PV.AutoSize = true;
            this.lbl_ScalFactor_PV.Location = new System.Drawing.Point(243, 40);
            this.lbl_ScalFactor_PV.Name = "lbl_ScalFactor_PV";
            this.lbl_ScalFactor_PV.Size = new System.Drawing.Size(78, 13);
            this.lbl_ScalFactor_PV.TabIndex = 23;
            this.lbl_ScalFactor_PV.Text = "SkalFactor.PV:";
            // 
            // lbl_Scal_PV2_Val
            // 
            this.lbl_Scal_PV2_Val.AutoSize = true;
            this.lbl_Scal_PV2_Val.Location = new System.Drawing.Point(197, 62);
            this.lbl_Scal_PV2_Val.Name = "lbl_Scal_PV2_Val";
            this.lbl_Scal_PV2_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_Scal_PV2_Val.TabIndex = 22;
            this.lbl_Scal_PV2_Val.Text = ".";
            // 
            // lbl_Scal_PV1_Val
            // 
            this.lbl_Scal_PV1_Val.AutoSize = true;
            this.lbl_Scal_PV1_Val.Location = new System.Drawing.Point(197, 40);
            this.lbl_Scal_PV1_Val.Name = "lbl_Scal_PV1_Val";
            this.lbl_Scal_PV1_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_Scal_PV1_Val.TabIndex = 21;
            this.lbl_Scal_PV1_Val.Text = ".";
            // 
            // lbl_Scal_PV2
            // 
            this.lbl_Scal_PV2.AutoSize = true;
            this.lbl_Scal_PV2.Location = new System.Drawing.Point(143, 62);
            this.lbl_Scal_PV2.Name = "lbl_Scal_PV2";
            this.lbl_Scal_PV2.Size = new System.Drawing.Size(54, 13);
            this.lbl_Scal_PV2.TabIndex = 20;
            this.lbl_Scal_PV2.Text = "Skal.PV2:";
            // 
            // lbl_Scal_PV1
            // 
            this.lbl_Scal_PV1.AutoSize = true;
            this.lbl_Scal_PV1.Location = new System.Drawing.Point(143, 40);
            this.lbl_Scal_PV1.Name = "lbl_Scal_PV1";
            this.lbl_Scal_PV1.Size = new System.Drawing.Size(54, 13);
            this.lbl_Scal_PV1.TabIndex = 19;
            this.lbl_Scal_PV1.Text = "Skal.PV1:";
            // 
            // lbl_Scal_FV2_Val
            // 
            this.lbl_Scal_FV2_Val.AutoSize = true;
            this.lbl_Scal_FV2_Val.Location = new System.Drawing.Point(69, 62);
            this.lbl_Scal_FV2_Val.Name = "lbl_Scal_FV2_Val";
            this.lbl_Scal_FV2_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_Scal_FV2_Val.TabIndex = 18;
            this.lbl_Scal_FV2_Val.Text = ".";
            // 
            // lbl_Scal_FV1_Val
            // 
            this.lbl_Scal_FV1_Val.AutoSize = true;
            this.lbl_Scal_FV1_Val.Location = new System.Drawing.Point(68, 40);
            this.lbl_Scal_FV1_Val.Name = "lbl_Scal_FV1_Val";
            this.lbl_Scal_FV1_Val.Size = new System.Drawing.Size(10, 13);
            this.lbl_Scal_FV1_Val.TabIndex = 17;
            this.lbl_Scal_FV1_Val.Text = ".";
            // 
            // lbl_Scal_FV2
            // 
            this.lbl_Scal_FV2.AutoSize = true;
            this.lbl_Scal_FV2.Location = new System.Drawing.Point(18, 62);
            this.lbl_Scal_FV2.Name = "lbl_Scal_FV2";
            this.lbl_Scal_FV2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbl_Scal_FV2.Size = new System.Drawing.Size(53, 13);
            this.lbl_Scal_FV2.TabIndex = 16;
            this.lbl_Scal_FV2.Text = "Skal.FV2:";
            // 
            // lbl_Scal_FV1
            // 
            this.lbl_Scal_FV1.AutoSize = true;
            this.lbl_Scal_FV1.Location = new System.Drawing.Point(18, 40);
            this.lbl_Scal_FV1.Name = "lbl_Scal_FV1";
            this.lbl_Scal_FV1.Size = new System.Drawing.Size(53, 13);
            this.lbl_Scal_FV1.TabIndex = 15;
            this.lbl_Scal_FV1.Text = "Skal.FV1:";
            // 
            // lbl_ScalRead
            // 
            this.lbl_ScalRead.AutoSize = true;
            this.lbl_ScalRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ScalRead.Location = new System.Drawing.Point(18, 11);
            this.lbl_ScalRead.Name = "lbl_ScalRead";
            this.lbl_ScalRead.Size = new System.Drawing.Size(129, 16);
            this.lbl_ScalRead.TabIndex = 14;
            this.lbl_ScalRead.Text = "Skalierungsdaten";
            // 
            // btn_ScalRead
            // 
            this.btn_ScalRead.Location = new System.Drawing.Point(226, 8);
            this.btn_ScalRead.Name = "btn_ScalRead";
            this.btn_ScalRead.Size = new System.Drawing.Size(74, 23);
            this.btn_ScalRead.TabIndex = 13;
            this.btn_ScalRead.Text = "Lesen";
            this.btn_ScalRead.UseVisualStyleBackColor = true;
            this.btn_ScalRead.Click += new System.EventHandler(this.btn_CalibRead_Click);
            // 
            // lbl_Calib_Wait
            // 
            this.lbl_Calib_Wait.AutoSize = true;
            this.lbl_Calib_Wait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Calib_Wait.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Calib_Wait.Location = new System.Drawing.Point(256, 473);
            this.lbl_Calib_Wait.Name = "lbl_Calib_Wait";
            this.lbl_Calib_Wait.Size = new System.Drawing.Size(100, 16);
            this.lbl_Calib_Wait.TabIndex = 9;
            this.lbl_Calib_Wait.Text = "Bitte warten...";
            this.lbl_Calib_Wait.Visible = false;
            // 
            // btn_CalibQuit
            // 
            this.btn_CalibQuit.Location = new System.Drawing.Point(309, 575);
            this.btn_CalibQuit.Name = "btn_CalibQuit";
            this.btn_CalibQuit.Size = new System.Drawing.Size(92, 23);
            this.btn_CalibQuit.TabIndex = 10;
            this.btn_CalibQuit.Text = "Beenden";
            this.btn_CalibQuit.UseVisualStyleBackColor = true;
            this.btn_CalibQuit.Click += new System.EventHandler(this.btn_CalibQuit_Click);
            // 
            // nupdn_Calib_NodeChn
            // 
            this.nupdn_Calib_NodeChn.Location = new System.Drawing.Point(62, 15);
            this.nupdn_Calib_NodeChn.Maximum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupdn_Calib_NodeChn.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupdn_Calib_NodeChn.Name = "nupdn_Calib_NodeChn";
            this.nupdn_Calib_NodeChn.Size = new System.Drawing.Size(58, 20);
            this.nupdn_Calib_NodeChn.TabIndex = 18;
            this.nupdn_Calib_NodeChn.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nupdn_Calib_NodeChn.ValueChanged += new System.EventHandler(this.nupdn_Calib_NodeChn_ValueChanged);
            // 
            // lbl_Calib_NodeChn
            // 
            this.lbl_Calib_NodeChn.AutoSize = true;
            this.lbl_Calib_NodeChn.Location = new System.Drawing.Point(12, 17);
            this.lbl_Calib_NodeChn.Name = "lbl_Calib_NodeChn";
            this.lbl_Calib_NodeChn.Size = new System.Drawing.Size(46, 13);
            this.lbl_Calib_NodeChn.TabIndex = 17;
            this.lbl_Calib_NodeChn.Text = "Channel";
            // 
            // pnl_Calib_Enable
            // 
            this.pnl_Calib_Enable.Controls.Add(this.lbl_CalibAutoCalib3DSHint);
            this.pnl_Calib_Enable.Controls.Add(this.lbl_CalibAutoCalibSaveStatus);
            this.pnl_Calib_Enable.Controls.Add(this.btn_CalibAutoCalib);
            this.pnl_Calib_Enable.Controls.Add(this.lbl_Calib_Wait);
            this.pnl_Calib_Enable.Controls.Add(this.pnl_CalibReadScal);
            this.pnl_Calib_Enable.Controls.Add(this.pnl_CalibMoveZero);
            this.pnl_Calib_Enable.Controls.Add(this.btn_CalibCancel);
            this.pnl_Calib_Enable.Controls.Add(this.pnl_CalibNullEnd);
            this.pnl_Calib_Enable.Controls.Add(this.btn_CalibSave);
            this.pnl_Calib_Enable.Location = new System.Drawing.Point(3, 42);
            this.pnl_Calib_Enable.Name = "pnl_Calib_Enable";
            this.pnl_Calib_Enable.Size = new System.Drawing.Size(404, 527);
            this.pnl_Calib_Enable.TabIndex = 24;
            // 
            // lbl_CalibAutoCalib3DSHint
            // 
            this.lbl_CalibAutoCalib3DSHint.AutoSize = true;
            this.lbl_CalibAutoCalib3DSHint.ForeColor = System.Drawing.Color.Red;
            this.lbl_CalibAutoCalib3DSHint.Location = new System.Drawing.Point(150, 449);
            this.lbl_CalibAutoCalib3DSHint.Name = "lbl_CalibAutoCalib3DSHint";
            this.lbl_CalibAutoCalib3DSHint.Size = new System.Drawing.Size(150, 13);
            this.lbl_CalibAutoCalib3DSHint.TabIndex = 12;
            this.lbl_CalibAutoCalib3DSHint.Text = "3D-Sensor bitte plan auflegen.";
            this.lbl_CalibAutoCalib3DSHint.Visible = false;
            // 
            // lbl_CalibAutoCalibSaveStatus
            // 
            this.lbl_CalibAutoCalibSaveStatus.AutoSize = true;
            this.lbl_CalibAutoCalibSaveStatus.Location = new System.Drawing.Point(9, 473);
            this.lbl_CalibAutoCalibSaveStatus.Name = "lbl_CalibAutoCalibSaveStatus";
            this.lbl_CalibAutoCalibSaveStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_CalibAutoCalibSaveStatus.TabIndex = 11;
            this.lbl_CalibAutoCalibSaveStatus.Text = ".";
            this.lbl_CalibAutoCalibSaveStatus.Visible = false;
            // 
            // btn_CalibAutoCalib
            // 
            this.btn_CalibAutoCalib.Location = new System.Drawing.Point(9, 444);
            this.btn_CalibAutoCalib.Name = "btn_CalibAutoCalib";
            this.btn_CalibAutoCalib.Size = new System.Drawing.Size(98, 23);
            this.btn_CalibAutoCalib.TabIndex = 10;
            this.btn_CalibAutoCalib.Text = "Auto-Kalibr.";
            this.btn_CalibAutoCalib.UseVisualStyleBackColor = true;
            this.btn_CalibAutoCalib.Visible = false;
            this.btn_CalibAutoCalib.Click += new System.EventHandler(this.btn_CalibAutoCalib_Click);
            // 
            // lbl_Calib_ChnStatus
            // 
            this.lbl_Calib_ChnStatus.AutoSize = true;
            this.lbl_Calib_ChnStatus.ForeColor = System.Drawing.Color.Red;
            this.lbl_Calib_ChnStatus.Location = new System.Drawing.Point(131, 17);
            this.lbl_Calib_ChnStatus.Name = "lbl_Calib_ChnStatus";
            this.lbl_Calib_ChnStatus.Size = new System.Drawing.Size(10, 13);
            this.lbl_Calib_ChnStatus.TabIndex = 25;
            this.lbl_Calib_ChnStatus.Text = ".";
            this.lbl_Calib_ChnStatus.Visible = false;
            // 
            // lbl_Scal_ChLoadCalib
            // 
            this.lbl_Scal_ChLoadCalib.AutoSize = true;
            this.lbl_Scal_ChLoadCalib.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Scal_ChLoadCalib.Location = new System.Drawing.Point(12, 580);
            this.lbl_Scal_ChLoadCalib.Name = "lbl_Scal_ChLoadCalib";
            this.lbl_Scal_ChLoadCalib.Size = new System.Drawing.Size(171, 13);
            this.lbl_Scal_ChLoadCalib.TabIndex = 26;
            this.lbl_Scal_ChLoadCalib.Text = "Channel mit Lastkalibrierung!";
            this.lbl_Scal_ChLoadCalib.Visible = false;
            // 
            // Calib_Frm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 610);
            this.Controls.Add(this.lbl_Scal_ChLoadCalib);
            this.Controls.Add(this.btn_CalibQuit);
            this.Controls.Add(this.lbl_Calib_ChnStatus);
            this.Controls.Add(this.pnl_Calib_Enable);
            this.Controls.Add(this.nupdn_Calib_NodeChn);
            this.Controls.Add(this.lbl_Calib_NodeChn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Calib_Frm";
            this.Text = "Lastkalibrierung (PV)";
            this.Activated += new System.EventHandler(this.Calib_Frm_Activated);
            this.Load += new System.EventHandler(this.Calib_Frm_Load);
            this.pnl_CalibNullEnd.ResumeLayout(false);
            this.pnl_CalibNullEnd.PerformLayout();
            this.pnl_CalibMoveZero.ResumeLayout(false);
            this.pnl_CalibMoveZero.PerformLayout();
            this.pnl_CalibReadScal.ResumeLayout(false);
            this.pnl_CalibReadScal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupdn_Calib_NodeChn)).EndInit();
            this.pnl_Calib_Enable.ResumeLayout(false);
            this.pnl_Calib_Enable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_CalibSave;
        private System.Windows.Forms.Label lbl_CalibNullSet;
        private System.Windows.Forms.Label lbl_CalibNullSave;
        private System.Windows.Forms.Button btn_CalibNullSave;
        private System.Windows.Forms.Panel pnl_CalibNullEnd;
        private System.Windows.Forms.Button btn_CalibEndSave;
        private System.Windows.Forms.Label lbl_CalibEndSave;
        private System.Windows.Forms.TextBox tb_CalibEndVal;
        private System.Windows.Forms.Label lbl_CalibEndVal;
        private System.Windows.Forms.Label lbl_CalibEndSet;
        private System.Windows.Forms.Button btn_CalibCancel;
        private System.Windows.Forms.Label lbl_CalibEndSaveStatus;
        private System.Windows.Forms.Label lbl_CalibNullSaveStatus;
        private System.Windows.Forms.TextBox tb_CalibNullVal;
        private System.Windows.Forms.Panel pnl_CalibMoveZero;
        private System.Windows.Forms.TextBox tb_CalibMoveZeroVal;
        private System.Windows.Forms.Label lbl_CalibMoveZeroSaveStatus;
        private System.Windows.Forms.Button btn_CalibMoveZeroSave;
        private System.Windows.Forms.Label lbl_CalibMoveZeroSet;
        private System.Windows.Forms.Label lbl_CalibMoveZeroSave;
        private System.Windows.Forms.Panel pnl_CalibReadScal;
        private System.Windows.Forms.Label lbl_Scal_PV2_Val;
        private System.Windows.Forms.Label lbl_Scal_PV1_Val;
        private System.Windows.Forms.Label lbl_Scal_PV2;
        private System.Windows.Forms.Label lbl_Scal_PV1;
        private System.Windows.Forms.Label lbl_Scal_FV2_Val;
        private System.Windows.Forms.Label lbl_Scal_FV1_Val;
        private System.Windows.Forms.Label lbl_Scal_FV2;
        private System.Windows.Forms.Label lbl_Scal_FV1;
        private System.Windows.Forms.Label lbl_ScalRead;
        private System.Windows.Forms.Button btn_ScalRead;
        private System.Windows.Forms.Label lbl_ScalOffset_PV_Val;
        private System.Windows.Forms.Label lbl_ScalFactor_PV_Val;
        private System.Windows.Forms.Label lbl_ScalOffset_PV;
        private System.Windows.Forms.Label lbl_ScalFactor_PV;
        private System.Windows.Forms.Label lbl_CalibNullValMe;
        private System.Windows.Forms.Label lbl_CalibEndValMe;
        private System.Windows.Forms.Label lbl_Calib_Wait;
        private System.Windows.Forms.Label lbl_InputOffset_PV_Val;
        private System.Windows.Forms.Label lbl_InputOffset_PV;
        private System.Windows.Forms.Button btn_CalibQuit;
        private System.Windows.Forms.NumericUpDown nupdn_Calib_NodeChn;
        private System.Windows.Forms.Label lbl_Calib_NodeChn;
        private System.Windows.Forms.Panel pnl_Calib_Enable;
        private System.Windows.Forms.Label lbl_Calib_ChnStatus;
        private System.Windows.Forms.Button btn_CalibAutoCalib;
        private System.Windows.Forms.Label lbl_CalibAutoCalibSaveStatus;
        private System.Windows.Forms.Label lbl_CalibMoveZeroValMe;
        private System.Windows.Forms.Label lbl_CalibAutoCalib3DSHint;
        private System.Windows.Forms.Label lbl_Scal_ChLoadCalib;
    }
}
