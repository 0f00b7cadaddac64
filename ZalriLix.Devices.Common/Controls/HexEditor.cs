using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace ZalriLix.Devices.Common.Controls
{
    /// <summary>
    /// The bytes a hex editor shows. Changed is raised by every write, so a written byte shows at
    /// once.
    /// </summary>
    public class ByteProvider
    {
        private byte[] bytes;

        public event EventHandler Changed;

        public ByteProvider(int length)
        {
            bytes = new byte[length];
        }

        public long Length
        {
            get { return bytes.Length; }
        }

        public byte ReadByte(long index)
        {
            return bytes[index];
        }

        public void WriteByte(long index, byte value)
        {
            bytes[index] = value;
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Hex view of a fixed number of bytes, sixteen a row, in which the user edits a byte by typing
    /// its hex value. Its context menu loads and saves the dump file, the bytes as they are, that
    /// NvmFilePath and NvmFileName name.
    /// </summary>
    public class HexEditor : UserControl
    {
        private DataGridView grid;
        private ByteProvider byteProvider;
        private string nvmFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        private string nvmFileName = "";
        private bool isFileOpened;

        public HexEditor(int length)
        {
            byteProvider = new ByteProvider(length);
            byteProvider.Changed += new EventHandler(byteProvider_Changed);

            grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.VirtualMode = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.AllowUserToResizeRows = false;
            grid.AllowUserToResizeColumns = false;
            grid.RowHeadersWidth = 46;
            // The sixteen columns share the width left beside the row header, so all of them show.
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            for (int i = 0; i < 16; i++)
            {
                grid.Columns.Add(i.ToString("X"), i.ToString("X"));
                grid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            grid.RowCount = (length + 15) / 16;
            for (int row = 0; row < grid.RowCount; row++)
            {
                grid.Rows[row].HeaderCell.Value = (row * 16).ToString("X04");
            }
            grid.CellValueNeeded += new DataGridViewCellValueEventHandler(grid_CellValueNeeded);
            grid.CellValuePushed += new DataGridViewCellValueEventHandler(grid_CellValuePushed);

            grid.ContextMenuStrip = new ContextMenuStrip();
            grid.ContextMenuStrip.Items.Add("Open dump...", null, new EventHandler(openDump_Click));
            grid.ContextMenuStrip.Items.Add("Save dump...", null, new EventHandler(saveDump_Click));
            Controls.Add(grid);
        }

        public ByteProvider ByteProvider
        {
            get { return byteProvider; }
        }

        public bool IsFileOpened
        {
            get { return isFileOpened; }
            set { isFileOpened = value; }
        }

        public string NvmFileName
        {
            get { return nvmFileName; }
            set { nvmFileName = value; }
        }

        public string NvmFilePath
        {
            get { return nvmFilePath; }
            set { nvmFilePath = value; }
        }

        /// <summary>
        /// Loads the dump file, which must hold exactly as many bytes as the editor.
        /// </summary>
        public void OpenFile()
        {
            byte[] data = File.ReadAllBytes(Path.Combine(nvmFilePath, nvmFileName));
            if (data.Length != byteProvider.Length)
            {
                throw new Exception("A dump file holds " + byteProvider.Length + " bytes");
            }
            for (int i = 0; i < data.Length; i++)
            {
                byteProvider.WriteByte(i, data[i]);
            }
            isFileOpened = true;
        }

        public void SaveFile()
        {
            byte[] data = new byte[byteProvider.Length];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = byteProvider.ReadByte(i);
            }
            File.WriteAllBytes(Path.Combine(nvmFilePath, nvmFileName), data);
            isFileOpened = true;
        }

        private void byteProvider_Changed(object sender, EventArgs e)
        {
            grid.Invalidate();
        }

        private void grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            e.Value = byteProvider.ReadByte(e.RowIndex * 16 + e.ColumnIndex).ToString("X02");
        }

        /// <summary>
        /// Text that is not a hex byte leaves the byte as it was.
        /// </summary>
        private void grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            byte value;
            if (byte.TryParse(Convert.ToString(e.Value), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
            {
                byteProvider.WriteByte(e.RowIndex * 16 + e.ColumnIndex, value);
            }
        }

        private void openDump_Click(object sender, EventArgs e)
        {
            UseChosenFile(new OpenFileDialog(), OpenFile);
        }

        private void saveDump_Click(object sender, EventArgs e)
        {
            UseChosenFile(new SaveFileDialog(), SaveFile);
        }

        /// <summary>
        /// Shows the dialog on the current dump file, takes the one chosen and loads or saves it.
        /// </summary>
        private void UseChosenFile(FileDialog dialog, MethodInvoker loadOrSave)
        {
            dialog.InitialDirectory = nvmFilePath;
            dialog.FileName = nvmFileName;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            nvmFilePath = Path.GetDirectoryName(dialog.FileName);
            nvmFileName = Path.GetFileName(dialog.FileName);
            try
            {
                loadOrSave();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    /// <summary>
    /// The chip's 9216-byte data-bus memory.
    /// </summary>
    public class DataBusHexEditor : HexEditor
    {
        public DataBusHexEditor()
            : base(9216)
        {
        }
    }

    /// <summary>
    /// One 128-byte NVM bank.
    /// </summary>
    public class NvmHexEditor : HexEditor
    {
        public NvmHexEditor()
            : base(128)
        {
        }
    }
}
