// Stand-in for the touch controller behind the kit's bridge, a device that can't be had here. It
// holds a register file, a 128-byte SPM, three 128-byte NVM banks, its QSM defaults and a
// 9216-byte data-bus memory; it keeps what is written and answers reads from what it holds.
//   0x00 IrqSrc      bit 0 reset done, bit 1 compensation done; cleared when read
//   0x08 SpmStat     bit 3 NVM valid, bits 1-0 origin of the SPM (0 QSM, 1-3 NVM1-NVM3)
//   0x09 CompOpMode  bits 1-0 operating mode, bit 2 starts the offset compensation, bit 3 monitor
//   0x0D SpmCfg      0x10 SPM, 0x20 data bus, 0x40 + bank (0-2) NVM: register 0x00 then reads and
//                    writes that memory from the address in 0x0E (low byte) and 0x0F (high byte)
//   0xAC-0xAD        key: 0x62 0x9D allows one NVM write; 0xA5 0x5A then burns the SPM into the
//                    next NVM bank
//   0xB1 SoftReset   0xDE then 0x00 resets the chip: the SPM is loaded from the last burned bank,
//                    or from the QSM when none is
// The data-bus memory holds at 0x2000 the product ID (8k + 1 for an SX863x, 8k for an SX864x) and
// the firmware version (major, minor, day, month, year - 2000). The offset compensation copies the
// raw sensor values (0x0000) into the averages (0x0020) and clears the differences (0x0040).
using System;

namespace ZalriLix.Ftdi
{
    internal class TouchController
    {
        public const byte I2CAddress = 0x2B;

        private const byte IrqSrc = 0x00;
        private const byte SpmStat = 0x08;
        private const byte CompOpMode = 0x09;
        private const byte SpmCfg = 0x0D;
        private const byte SpmBaseAddr = 0x0E;
        private const byte SpmKeyMsb = 0xAC;
        private const byte SpmKeyLsb = 0xAD;
        private const byte SoftReset = 0xB1;

        private byte[] registers = new byte[256];
        private byte[] spm = new byte[128];
        private byte[] qsm = new byte[128];
        private byte[][] nvm = { new byte[128], new byte[128], new byte[128] };
        private byte[] dataBus = new byte[9216];
        private int burnedBanks;
        private bool unlocked;

        public TouchController(bool sx863x)
        {
            dataBus[0x2000] = (byte)(sx863x ? 9 : 8);
            dataBus[0x2001] = 1;
            dataBus[0x2003] = 1;
            dataBus[0x2004] = 1;
            dataBus[0x2005] = 26;
            Reset();
        }

        public bool Write(byte register, byte[] data)
        {
            if (register == 0x00 && registers[SpmCfg] != 0)
            {
                return Transfer(data, true);
            }
            for (int i = 0; i < data.Length; i++)
            {
                WriteRegister((byte)(register + i), data[i]);
            }
            return true;
        }

        public bool Read(byte register, byte[] data)
        {
            if (register == 0x00 && registers[SpmCfg] != 0)
            {
                return Transfer(data, false);
            }
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = registers[(byte)(register + i)];
            }
            if (register == IrqSrc)
            {
                registers[IrqSrc] = 0;
            }
            return true;
        }

        private void WriteRegister(byte register, byte value)
        {
            byte previous = registers[register];
            registers[register] = value;
            if (register == SpmKeyLsb && registers[SpmKeyMsb] == 0x62 && value == 0x9D)
            {
                unlocked = true;
            }
            else if (register == SpmKeyLsb && registers[SpmKeyMsb] == 0xA5 && value == 0x5A && unlocked)
            {
                Burn();
            }
            else if (register == SoftReset && previous == 0xDE && value == 0x00)
            {
                Reset();
            }
            else if (register == CompOpMode && (value & 0x04) != 0)
            {
                Compensate();
            }
        }

        /// <summary>
        /// Moves data between register 0x00 and the memory that SpmCfg selects. An NVM write needs
        /// the key written just before it.
        /// </summary>
        private bool Transfer(byte[] data, bool write)
        {
            byte config = registers[SpmCfg];
            int address = registers[SpmBaseAddr];
            byte[] memory;
            if (config == 0x10)
            {
                memory = spm;
            }
            else if (config == 0x20)
            {
                memory = dataBus;
                address |= registers[SpmBaseAddr + 1] << 8;
            }
            else if ((config & 0xFC) == 0x40 && (config & 0x03) < nvm.Length && (unlocked || !write))
            {
                memory = nvm[config & 0x03];
                unlocked = unlocked && !write;
            }
            else
            {
                return false;
            }
            if (address + data.Length > memory.Length)
            {
                return false;
            }
            if (write)
            {
                Array.Copy(data, 0, memory, address, data.Length);
            }
            else
            {
                Array.Copy(memory, address, data, 0, data.Length);
            }
            return true;
        }

        private void Burn()
        {
            unlocked = false;
            if (burnedBanks < nvm.Length)
            {
                Array.Copy(spm, nvm[burnedBanks], spm.Length);
                burnedBanks++;
                registers[SpmStat] = (byte)(0x08 | burnedBanks);
            }
        }

        private void Reset()
        {
            Array.Clear(registers, 0, registers.Length);
            Array.Copy(burnedBanks > 0 ? nvm[burnedBanks - 1] : qsm, spm, spm.Length);
            registers[SpmStat] = (byte)(burnedBanks > 0 ? 0x08 | burnedBanks : 0);
            registers[IrqSrc] = 0x01;
            unlocked = false;
        }

        private void Compensate()
        {
            Array.Copy(dataBus, 0x0000, dataBus, 0x0020, 26);
            Array.Clear(dataBus, 0x0040, 24);
            registers[CompOpMode] &= 0xFB;
            registers[IrqSrc] |= 0x02;
        }
    }
}
