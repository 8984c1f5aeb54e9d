/*
 * Checks the serialization of config and RPC structs through the JSON writer and reader. Writing,
 * reading and writing again must give the same bytes, and clone and copy must too. Read reports
 * problems as MetaIoError values: absent optional fields keep their defaults, truncated input
 * lacks a required field, and a wrong JSON type is a type mismatch, even in a nested struct.
 */
using System.Text;
using game;
using Xunit;

namespace tests
{
    public class MetaTests
    {
        /// <summary>
        /// Fails the test unless the write succeeds, so callers only ever get bytes from a
        /// successful write.
        /// </summary>
        static byte[] Write(IMetaStruct s)
        {
            var w = new JsonDataWriter();
            Assert.Equal(MetaIoError.OK, s.write(w));
            return w.GetBytes();
        }

        static MetaIoError Read(IMetaStruct s, string json)
        {
            // Parses a JSON literal into an existing struct and returns the reader's result.
            return s.read(new JsonDataReader(Encoding.UTF8.GetBytes(json)));
        }

        // A config whose effect list goes through writeGeneric/readGeneric (by class id).
        [Fact]
        public void ConfigRoundTrip()
        {
            var snd = new ConfSound { clip = "hit", chance = 0.25f, loop = 2 };
            snd.fx.Add(new ConfPitch { min = 0.5f, max = 1.5f, steps = 3 });
            snd.presets.Add("loud");
            var data = Write(snd);

            var back = new ConfSound();
            Assert.Equal(MetaIoError.OK, back.read(new JsonDataReader(data)));
            // Each fx entry carries its class id, so it reads back as ConfPitch rather than the
            // base type.
            Assert.IsType<ConfPitch>(back.fx[0]);
            Assert.Equal(data, Write(back));
            Assert.Equal(data, Write(back.clone()));
            var copy = new ConfSound();
            copy.copy(back);
            Assert.Equal(data, Write(copy));
        }

        [Fact]
        public void RpcRoundTrip()
        {
            var req = new RPC_REQ_SAVE_SOC_ID { ticket = "t1", soc_id = "s1", id_kind = 5 };
            var back = new RPC_REQ_SAVE_SOC_ID();
            Assert.Equal(MetaIoError.OK, back.read(new JsonDataReader(Write(req))));
            Assert.Equal(("t1", "s1", 5u), (back.ticket, back.soc_id, back.id_kind));
            Assert.Equal(Write(req), Write(back.clone()));
        }

        [Fact]
        public void MissingOptionalFieldKeepsDefault()
        {
            var req = new RPC_REQ_SAVE_SOC_ID { id_kind = 5 };
            // Only the first two fields are given. id_kind was set to 5 beforehand but comes out
            // 1, so a missing field is reset to its default.
            Assert.Equal(MetaIoError.OK, Read(req, "[\"t1\",\"s1\"]"));
            Assert.Equal(1u, req.id_kind);
        }

        [Fact]
        public void CutOffInputFails()
        {
            // The input ends inside the second string.
            Assert.Equal(MetaIoError.MissingRequiredField, Read(new RPC_REQ_SAVE_SOC_ID(), "[\"t1\",\"s"));
        }

        [Fact]
        public void MistypedInputFails()
        {
            Assert.Equal(MetaIoError.TypeMismatch, Read(new RPC_REQ_SAVE_SOC_ID(), "[\"t1\",\"s1\",\"x\"]"));
            Assert.Equal(MetaIoError.TypeMismatch, Read(new RPC_REQ_SAVE_SOC_ID(), "\"t1\""));
            // A badly typed nested struct is no absent one.
            var rsp = new RPC_RSP_GET_PENDINGS();
            // A string where a nested struct belongs is a mismatch; leaving it out entirely reads
            // fine.
            Assert.Equal(MetaIoError.TypeMismatch, Read(rsp, "[0,[],\"not a world\",3]"));
            Assert.Equal(MetaIoError.OK, Read(rsp, "[0,[]]"));
        }
    }
}
