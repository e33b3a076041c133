// Stand-in for SQL Server: one client connection, answered in the part of TDS 7.4 that SqlClient
// uses here (pre-login without encryption, login, SQL batches, RPC requests), with the statements
// run on the SQLite database.
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

/// <summary>
/// Serves one client connection. Run reads each client message, joined from its packets, and passes
/// it by type to a handler. The handler writes reply tokens through _writer into the _output
/// buffer, then Send flushes that buffer as one reply message in packets and empties it. Batches
/// and RPC requests run their SQL on one SQLite connection opened for the session, which the
/// procedures from Database.Procedure and sp_executesql share. Unlike SQL Server, pre-login always
/// refuses encryption, and any login is accepted without checking the credentials it sends.
/// </summary>
class TdsSession
{
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    const ushort SelectCommand = 0xC1, OtherCommand = 0xC5;
    const int PacketSize = 4096;
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, its flags, sort order 52.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    readonly TcpClient _client;
    readonly Database _database;
    readonly MemoryStream _output = new MemoryStream();
    readonly BinaryWriter _writer;
    NetworkStream _stream;

    public TdsSession(TcpClient client, Database database)
    {
        _client = client;
        _database = database;
        _writer = new BinaryWriter(_output, Encoding.Unicode);
    }

    public void Run()
    {
        try
        {
            using (_client)
            using (var connection = _database.Open())
            {
                _stream = _client.GetStream();
                while (ReadMessage(out byte type, out byte[] message))
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(); break;
                        case 0x01: Batch(connection, message); break;
                        case 0x03: Rpc(connection, message); break;
                        case 0x06: WriteDone(Done, DoneAttention, 0, 0); break;
                    }
                    Send();
                }
            }
        }
        catch (IOException)
        {
            // The client went away.
        }
    }

    bool ReadMessage(out byte type, out byte[] message)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = 0;
        message = null;
        do
        {
            if (_stream.ReadAtLeast(header, 8, false) < 8)
                return false;
            type = header[0];
            var packet = new byte[(header[2] << 8 | header[3]) - 8];
            if (_stream.ReadAtLeast(packet, packet.Length, false) < packet.Length)
                return false;
            body.Write(packet);
        } while ((header[1] & 0x01) == 0);
        message = body.ToArray();
        return true;
    }

    /// <summary>
    /// Sends what was written as one tabular-result message, in packets.
    /// </summary>
    void Send()
    {
        byte[] data = _output.ToArray();
        _output.SetLength(0);
        byte id = 1;
        for (int offset = 0; offset < data.Length || offset == 0; offset += PacketSize - 8)
        {
            int length = Math.Min(PacketSize - 8, data.Length - offset);
            bool last = offset + length >= data.Length;
            _stream.Write(new byte[] { 0x04, (byte)(last ? 0x01 : 0x00), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0 });
            _stream.Write(data, offset, length);
            if (last)
                break;
        }
    }

    void PreLogin()
    {
        // Options: version, encryption (2: not supported), instance (0: matched), MARS off.
        byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            _writer.Write(new byte[] { tokens[i], (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
            offset += options[i].Length;
        }
        _writer.Write((byte)0xFF);
        foreach (byte[] option in options)
            _writer.Write(option);
    }

    void Login()
    {
        WriteToken(0xE3, () => { _writer.Write((byte)1); WriteBVarChar("CrossReferenceData"); WriteBVarChar("master"); });
        WriteToken(0xE3, () => { _writer.Write((byte)7); _writer.Write((byte)Collation.Length); _writer.Write(Collation); _writer.Write((byte)0); });
        WriteToken(0xAD, () =>
        {
            _writer.Write((byte)1);
            _writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            WriteBVarChar("SQL Server stand-in");
            _writer.Write(new byte[] { 16, 0, 0, 0 });
        });
        WriteDone(Done, 0, 0, 0);
    }

    void Batch(SqliteConnection connection, byte[] message)
    {
        int headers = BitConverter.ToInt32(message, 0);
        string sql = Encoding.Unicode.GetString(message, headers, message.Length - headers);
        Execute(connection, () => sql, new List<SqliteParameter>(), Done);
        WriteDone(Done, 0, 0, 0);
    }

    /// <summary>
    /// A remote procedure call: sp_executesql, by name or by its number 10, runs its statement
    /// with the parameters that follow it; any other name is one of the database's procedures.
    /// </summary>
    void Rpc(SqliteConnection connection, byte[] message)
    {
        int position = BitConverter.ToInt32(message, 0);
        int nameLength = BitConverter.ToUInt16(message, position);
        position += 2;
        string name;
        if (nameLength == 0xFFFF)
        {
            name = BitConverter.ToUInt16(message, position) == 10 ? "sp_executesql" : "procedure " + BitConverter.ToUInt16(message, position);
            position += 2;
        }
        else
        {
            name = Encoding.Unicode.GetString(message, position, nameLength * 2);
            position += nameLength * 2;
        }
        position += 2;
        var parameters = new List<SqliteParameter>();
        Execute(connection, () =>
        {
            while (position < message.Length && message[position] < 0x80)
                parameters.Add(ReadParameter(message, ref position));
            if (!name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                return Database.Procedure(connection, name, parameters);
            string statement = (string)parameters[0].Value;
            parameters.RemoveRange(0, Math.Min(2, parameters.Count));
            return statement;
        }, parameters, DoneInProc);
        _writer.Write((byte)0x79);
        _writer.Write(0);
        WriteDone(DoneProc, 0, 0, 0);
    }

    static SqliteParameter ReadParameter(byte[] message, ref int position)
    {
        int nameLength = message[position++];
        string name = Encoding.Unicode.GetString(message, position, nameLength * 2);
        position += nameLength * 2 + 1;
        byte type = message[position++];
        object value;
        if (type == 0x26)
        {
            // INTN: its size, then the value's length (0 for NULL) and bytes.
            int length = message[position + 1];
            value = length == 0 ? DBNull.Value : length == 8 ? BitConverter.ToInt64(message, position + 2) : (object)BitConverter.ToInt32(message, position + 2);
            position += 2 + length;
        }
        else if (type == 0xE7 && BitConverter.ToUInt16(message, position) != 0xFFFF)
        {
            // NVARCHAR: its size and collation, then the value's length in bytes (0xFFFF for NULL).
            int length = BitConverter.ToUInt16(message, position + 7);
            position += 9;
            value = length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(message, position, length);
            position += length == 0xFFFF ? 0 : length;
        }
        else
        {
            // Only INTN and non-max NVARCHAR parameters are read, where SQL Server takes every
            // type. Any other type makes the call fail through Execute's error token, because this
            // runs inside the statement delegate.
            throw new NotSupportedException("Parameter " + name + " has a type this server does not take: 0x" + type.ToString("X2"));
        }
        return new SqliteParameter(name, value);
    }

    /// <summary>
    /// Runs the statements, writing each result set with its row count, or the rows changed; a
    /// failure is written as an error that SqlClient raises as a SqlException.
    /// </summary>
    void Execute(SqliteConnection connection, Func<string> sql, List<SqliteParameter> parameters, byte doneToken)
    {
        try
        {
            using var command = new SqliteCommand(sql(), connection);
            command.Parameters.AddRange(parameters);
            using var reader = command.ExecuteReader();
            bool results = false;
            do
            {
                if (reader.FieldCount == 0)
                    continue;
                results = true;
                bool[] isInt = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetDataTypeName(i).StartsWith("INT", StringComparison.OrdinalIgnoreCase)).ToArray();
                WriteColumns(reader, isInt);
                long rows = 0;
                for (; reader.Read(); rows++)
                    WriteRow(reader, isInt);
                WriteDone(doneToken, DoneMore | DoneCount, SelectCommand, rows);
            } while (reader.NextResult());
            if (!results)
                WriteDone(doneToken, DoneMore | DoneCount, OtherCommand, Math.Max(reader.RecordsAffected, 0));
        }
        catch (Exception e)
        {
            // Every failure is reported as error 50000, state 1, severity 16, carrying the SQLite
            // message, whatever the failure was. SQL Server would instead send its own error
            // number and severity.
            WriteToken(0xAA, () =>
            {
                _writer.Write(50000);
                _writer.Write((byte)1);
                _writer.Write((byte)16);
                _writer.Write((ushort)e.Message.Length);
                _writer.Write(Encoding.Unicode.GetBytes(e.Message));
                WriteBVarChar("");
                WriteBVarChar("");
                _writer.Write(1);
            });
            WriteDone(doneToken, DoneMore | DoneError, 0, 0);
        }
    }

    void WriteColumns(SqliteDataReader reader, bool[] isInt)
    {
        _writer.Write((byte)0x81);
        _writer.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            _writer.Write(0);
            _writer.Write((ushort)0x0009); // nullable, updatability unknown
            if (isInt[i])
            {
                _writer.Write(new byte[] { 0x26, 4 });
            }
            else
            {
                // Every column that is not an integer is described as nvarchar(8000), and WriteRow
                // sends its value as invariant text. SQL Server would describe each column by its
                // own type.
                _writer.Write((byte)0xE7);
                _writer.Write((ushort)8000);
                _writer.Write(Collation);
            }
            WriteBVarChar(reader.GetName(i));
        }
    }

    void WriteRow(SqliteDataReader reader, bool[] isInt)
    {
        _writer.Write((byte)0xD1);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            bool isNull = reader.IsDBNull(i);
            if (isInt[i])
            {
                _writer.Write((byte)(isNull ? 0 : 4));
                if (!isNull)
                    _writer.Write(reader.GetInt32(i));
            }
            else if (isNull)
            {
                _writer.Write((ushort)0xFFFF);
            }
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                _writer.Write((ushort)text.Length);
                _writer.Write(text);
            }
        }
    }

    void WriteDone(byte token, ushort status, ushort command, long rows)
    {
        _writer.Write(token);
        _writer.Write(status);
        _writer.Write(command);
        _writer.Write(rows);
    }

    /// <summary>
    /// A token with its length before its body.
    /// </summary>
    void WriteToken(byte token, Action body)
    {
        _writer.Write(token);
        long start = _output.Position;
        _writer.Write((ushort)0);
        body();
        long end = _output.Position;
        _output.Position = start;
        _writer.Write((ushort)(end - start - 2));
        _output.Position = end;
    }

    void WriteBVarChar(string value)
    {
        _writer.Write((byte)value.Length);
        _writer.Write(Encoding.Unicode.GetBytes(value));
    }
}
