// Stand-in for the converter units (LCU, ISU, Drive) and the PLC on the network, which are devices
// and not on this machine. It answers the program's telegrams as ../shared/telegrams.md lays
// them out, on loopback only.
//
// Usage: mono Units.exe [a.b.c] [--plc <program IP> <LCU control bits> <power factor>
//        <reactive power> <reactive current> <DC voltage> <brake power> <bypass frequency>
//        <ISU flags> <voltage> <frequency>]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Units
{
    /// <summary>
    /// One unit: bound to its own address:668, answers acyclic requests from its parameter table
    /// and, for each cyclic command, its status telegram.
    /// </summary>
    abstract class Unit
    {
        public const int Port = 668;
        public readonly string Name;
        public readonly int BlockSize;
        protected readonly UdpClient socket;
        protected bool toggle = false;
        private readonly Dictionary<uint, uint> parameters = new Dictionary<uint, uint>();

        protected Unit(string name, IPAddress ip, int block_size)
        {
            Name = name;
            BlockSize = block_size;
            socket = new UdpClient(new IPEndPoint(ip, Port));
            new Thread(receive_acyclic) { IsBackground = true }.Start();
        }

        /// <summary>The status telegram computed from this unit's block of the cyclic command.</summary>
        protected abstract byte[] status(byte[] command, int block);

        public void answer(byte[] command, int block, IPEndPoint program)
        {
            byte[] msg = status(command, block);
            toggle = !toggle;
            socket.Send(msg, msg.Length, program);
        }

        public static BinaryWriter header(MemoryStream ms, byte type)
        {
            BinaryWriter writer = new BinaryWriter(ms);
            writer.Write((byte)1);
            writer.Write((uint)DateTime.Now.Ticks);
            writer.Write((uint)DateTime.Now.Millisecond);
            writer.Write(type);
            return writer;
        }

        /// <summary>
        /// 0x22 write: stores the value and echoes the telegram. 0x20 read: replies with the
        /// stored value, two bytes long.
        /// </summary>
        private void receive_acyclic()
        {
            while (true)
            {
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                byte[] msg = socket.Receive(ref sender);
                if (msg.Length < 18 || (msg[9] != 0x20 && msg[9] != 0x22))
                    continue;
                uint key = BitConverter.ToUInt32(msg, 14);
                if (msg[9] == 0x22)
                {
                    uint value = 0;
                    for (int i = 0; i < msg[18] && 19 + i < msg.Length; i++)
                        value |= (uint)msg[19 + i] << (8 * i);
                    lock (parameters)
                        parameters[key] = value;
                    socket.Send(msg, msg.Length, sender);
                    continue;
                }
                uint stored;
                lock (parameters)
                    parameters.TryGetValue(key, out stored);
                MemoryStream ms = new MemoryStream();
                BinaryWriter writer = header(ms, 0x20);
                writer.Write(msg, 10, 8);
                writer.Write((byte)2);
                writer.Write((UInt16)stored);
                socket.Send(ms.ToArray(), (int)ms.Length, sender);
                Console.WriteLine(Name + ": read " + BitConverter.ToUInt16(msg, 14) + "-" + BitConverter.ToUInt16(msg, 16) + " = " + (UInt16)stored);
            }
        }
    }

    /// <summary>
    /// LCU and drive: type 2, 88 bytes. Ready always, Running while release PWM is set, Reset
    /// while reset is set; the LCU's DC voltage, reactive power and bypass frequency follow its
    /// setpoints, the drive's apparent and active power its brake power.
    /// </summary>
    class LCU : Unit
    {
        private readonly bool has_setpoints;

        public LCU(string name, IPAddress ip, bool has_setpoints)
            : base(name, ip, has_setpoints ? 18 : 4)
        {
            this.has_setpoints = has_setpoints;
        }

        protected override byte[] status(byte[] command, int block)
        {
            // The drive's block has no MAC: control bits then brake power.
            int bits_at = has_setpoints ? block + 4 : block;
            UInt16 bits = BitConverter.ToUInt16(command, bits_at);
            Int16 reactive_power = has_setpoints ? BitConverter.ToInt16(command, block + 8) : (Int16)0;
            // Brake power comes times 64, powers go back times 32.
            Int16 active_power = has_setpoints ? (Int16)0 : (Int16)(BitConverter.ToUInt16(command, block + 2) / 2);
            UInt16 udc = has_setpoints ? (UInt16)(BitConverter.ToUInt16(command, block + 12) / 2) : (UInt16)(650 * 16);
            UInt16 frequency = has_setpoints ? BitConverter.ToUInt16(command, block + 16) : (UInt16)(50 * 512);

            MemoryStream ms = new MemoryStream(new byte[88]);
            BinaryWriter writer = header(ms, 2);
            if (has_setpoints)
                writer.Write(command, block, 4);
            ms.Position = 14;
            byte state = 0x02;
            if ((bits & 0x04) != 0) state |= 0x08;
            if ((bits & 0x01) != 0) state |= 0x40;
            writer.Write(state);
            writer.Write((byte)(0x07 | (toggle ? 0x80 : 0)));
            ms.Position = 32;
            writer.Write(has_setpoints ? (Int16)Math.Abs((int)reactive_power) : active_power);
            writer.Write(active_power);
            writer.Write(reactive_power);
            writer.Write((UInt16)0);
            for (int i = 0; i < 3; i++)
                writer.Write((UInt16)(230 * 64));
            writer.Write(udc);
            ms.Position = 54;
            writer.Write(frequency);
            for (int i = 0; i < 13; i++)
                writer.Write((Int16)(25 * 128));
            return ms.ToArray();
        }
    }

    /// <summary>
    /// ISU: type 5, 64 bytes. State 9 Running while operation and op. allow are set, else 4
    /// Ready; voltages and frequency follow its setpoints.
    /// </summary>
    class ISU : Unit
    {
        public ISU(IPAddress ip) : base("ISU", ip, 9)
        {
        }

        protected override byte[] status(byte[] command, int block)
        {
            byte flags = command[block + 4];
            UInt16 voltage = (UInt16)(BitConverter.ToUInt16(command, block + 5) / 2);
            UInt16 frequency = BitConverter.ToUInt16(command, block + 7);

            MemoryStream ms = new MemoryStream(new byte[64]);
            BinaryWriter writer = header(ms, 5);
            writer.Write(command, block, 4);
            writer.Write((byte)((flags & 0x0C) == 0x0C ? 9 : 4));
            writer.Write((byte)(0x02 | (toggle ? 0x80 : 0)));
            ms.Position = 20;
            for (int i = 0; i < 3; i++)
                writer.Write(voltage);
            writer.Write((Int16)(650 * 16));
            writer.Write(frequency);
            ms.Position = 42;
            for (int i = 0; i < 10; i++)
                writer.Write((Int16)(25 * 128));
            return ms.ToArray();
        }
    }

    class Program
    {
        static void Main(string[] args)
        {
            int arg = 0;
            string net = args.Length > 0 && !args[0].StartsWith("--") ? args[arg++] : "127.0.0";
            Unit[] units =
            {
                new LCU("LCU", IPAddress.Parse(net + ".41"), true),
                new ISU(IPAddress.Parse(net + ".42")),
                new LCU("Drive", IPAddress.Parse(net + ".43"), false),
            };
            if (args.Length > arg && args[arg] == "--plc")
                new Thread(() => send_plc(args, arg + 1)) { IsBackground = true }.Start();

            // The cyclic command goes to the broadcast address a.b.c.255; each unit takes its block
            // in the shipped layout's order.
            UdpClient broadcast = new UdpClient(new IPEndPoint(IPAddress.Parse(net + ".255"), Unit.Port));
            Console.WriteLine("Units on " + net + ".41-43:" + Unit.Port + ", cyclic command on " + net + ".255:" + Unit.Port);
            int size = 10;
            foreach (Unit unit in units)
                size += unit.BlockSize;
            while (true)
            {
                IPEndPoint program = new IPEndPoint(IPAddress.Any, 0);
                byte[] command = broadcast.Receive(ref program);
                if (command.Length < size || command[9] != 0x10)
                    continue;
                int block = 10;
                foreach (Unit unit in units)
                {
                    unit.answer(command, block, program);
                    block += unit.BlockSize;
                }
            }
        }

        /// <summary>
        /// Every 500 ms a 0x30 PLC telegram to the program: the LCU block at 28, the ISU block at
        /// 28 + 14 and the drive block at 28 + 19, each laid out as its send block without MAC.
        /// </summary>
        static void send_plc(string[] args, int arg)
        {
            IPEndPoint program = new IPEndPoint(IPAddress.Parse(args[arg]), Unit.Port);
            Func<int, decimal> value = i => decimal.Parse(args[arg + i], CultureInfo.InvariantCulture);
            UdpClient client = new UdpClient();
            Console.WriteLine("PLC telegrams to " + program);
            while (true)
            {
                MemoryStream ms = new MemoryStream(new byte[28 + 23]);
                BinaryWriter writer = Unit.header(ms, 0x30);
                ms.Position = 28;
                writer.Write((UInt16)value(1));
                writer.Write((UInt16)(value(2) * 32768));
                writer.Write((Int16)(value(3) * 32));
                writer.Write((Int16)(value(4) * 32));
                writer.Write((UInt16)(value(5) * 32));
                writer.Write((UInt16)(value(6) * 64));
                writer.Write((UInt16)(value(7) * 512));
                writer.Write((byte)value(8));
                writer.Write((UInt16)(value(9) * 128));
                writer.Write((UInt16)(value(10) * 512));
                client.Send(ms.ToArray(), (int)ms.Length, program);
                Thread.Sleep(500);
            }
        }
    }
}
