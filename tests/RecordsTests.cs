/*
 * Round-trips StaticData records through TBinaryProtocol over a MemoryStream: Bytes writes a
 * record and returns the stream's bytes, Read parses them into a new record. Tests check values
 * and __isset flags after a round trip, that unset fields are left out, that wrong-typed or
 * unknown fields are skipped, that cut data throws TException, and how Clone copies component
 * records.
 */
using System.Collections.Generic;
using System.IO;
using StaticData;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

public class RecordsTests
{
    private static TBinaryProtocol Protocol(MemoryStream stream)
    {
        // One stream serves as input and output; Read starts at position 0 because it wraps a
        // fresh stream around the bytes.
        return new TBinaryProtocol(new TStreamTransport(stream, stream));
    }

    private static byte[] Bytes(TAbstractBase record)
    {
        MemoryStream stream = new MemoryStream();
        record.Write(Protocol(stream));
        return stream.ToArray();
    }

    private static T Read<T>(byte[] bytes) where T : TBase, new()
    {
        T record = new T();
        record.Read(Protocol(new MemoryStream(bytes)));
        return record;
    }

    [Fact]
    public void ScenarioDBWrittenInBinaryReadsBackTheSameValues()
    {
        ScenarioDB db = new ScenarioDB();
        db.Scenarios = new List<ScenarioData> { new ScenarioData { ScenarioId = 1, PlayerId = 7 }, new ScenarioData { ScenarioId = 2, PlayerId = 8 } };
        db.Links = new List<LinkData> { new LinkData { IdSource = 1, IdDestination = 2, UnlockLevel = 3 } };
        // Repeated and negative values in the int list must come back in order.
        db.ActiveRandomEncounters = new List<int> { 5, 5, -1 };

        ScenarioDB back = Read<ScenarioDB>(Bytes(db));

        Assert.Equal(new[] { 1, 2 }, back.Scenarios.ConvertAll(s => s.ScenarioId));
        Assert.Equal(new[] { 7, 8 }, back.Scenarios.ConvertAll(s => s.PlayerId));
        Assert.Equal("LinkData(IdSource: 1,IdDestination: 2,UnlockLevel: 3)", back.Links[0].ToString());
        Assert.Equal(new[] { 5, 5, -1 }, back.ActiveRandomEncounters);
    }

    [Fact]
    public void UnsetFieldIsNotWrittenWhileAnExplicitZeroIs()
    {
        LinkData link = new LinkData { IdSource = 4, UnlockLevel = 0 };

        byte[] bytes = Bytes(link);
        LinkData back = Read<LinkData>(bytes);

        // Two I32 fields of 7 bytes each and the Stop byte.
        Assert.Equal(15, bytes.Length);
        // UnlockLevel was set to 0 explicitly, so it is written and flagged; IdDestination was
        // never set, so neither.
        Assert.False(back.__isset.idDestination);
        Assert.True(back.__isset.unlockLevel);
        Assert.Equal(0, back.UnlockLevel);
        // An empty ScenarioDB writes only the Stop byte.
        Assert.Equal(new byte[] { 0 }, Bytes(new ScenarioDB()));
    }

    [Fact]
    public void FieldsOfAnotherTypeOrUnknownIdAreSkippedWhole()
    {
        MemoryStream stream = new MemoryStream();
        TBinaryProtocol prot = Protocol(stream);
        // Field 1 as an I64 (written as two I32 halves), where LinkData expects an I32.
        prot.WriteFieldBegin(new TField("idSource", TType.I64, 1));
        prot.WriteI32(0);
        prot.WriteI32(9);
        // An unknown struct field, and an unknown list field.
        prot.WriteFieldBegin(new TField("extra", TType.Struct, 9));
        // This nested LinkData carries IdSource and IdDestination 6; skipping it whole keeps them
        // from landing in the outer record.
        new LinkData { IdSource = 6, IdDestination = 6 }.Write(prot);
        prot.WriteFieldBegin(new TField("more", TType.List, 10));
        prot.WriteListBegin(new TList(TType.String, 2));
        prot.WriteString("a");
        prot.WriteString("bc");
        prot.WriteFieldBegin(new TField("idDestination", TType.I32, 2));
        prot.WriteI32(5);
        prot.WriteFieldStop();

        LinkData back = Read<LinkData>(stream.ToArray());

        // Field 1 came as I64, so it is skipped and idSource stays unset rather than taking 9 or
        // 6; field 2 takes 5 from after the skipped data.
        Assert.False(back.__isset.idSource);
        Assert.Equal(5, back.IdDestination);
        Assert.False(back.__isset.unlockLevel);
    }

    [Fact]
    public void DataCutBeforeStopThrows()
    {
        ScenarioDB db = new ScenarioDB { Scenarios = new List<ScenarioData> { new ScenarioData { ScenarioId = 1 } } };
        byte[] bytes = Bytes(db);

        // Dropping one byte removes the outer Stop, dropping three also cuts into the nested
        // scenario; either way the read runs out of bytes.
        Assert.Throws<TException>(() => Read<ScenarioDB>(bytes[..^1]));
        Assert.Throws<TException>(() => Read<ScenarioDB>(bytes[..^3]));
    }

    [Fact]
    public void ColorDataComponentDefaultsAndClone()
    {
        ColorDataComponent color = new ColorDataComponent { Id = "c1", ParentEntityId = "e1", Material = "", EnemyMaterial = "red", R = 0.5 };

        // A and EnemyA read 1 though the initializer never sets them.
        Assert.Equal(1, color.A);
        Assert.Equal(1, color.EnemyA);
        Assert.Equal(ComponentType.ColorDataComponent, color.ComponentType);

        color.ComponentType = ComponentType.CombatPoints;
        // Cloned after ComponentType was changed to CombatPoints.
        ColorDataComponent clone = (ColorDataComponent)color.Clone();

        Assert.Equal("c1", clone.Id);
        Assert.Equal("e1", clone.ParentEntityId);
        // The empty Material comes back null, ComponentType is ColorDataComponent again, and
        // backgroundB reads as set though never assigned.
        Assert.Null(clone.Material);
        Assert.Equal("red", clone.EnemyMaterial);
        Assert.Equal(0.5, clone.R);
        Assert.Equal(1, clone.A);
        Assert.True(clone.__isset.backgroundB);
        Assert.Equal(ComponentType.ColorDataComponent, clone.ComponentType);
    }

    [Fact]
    public void CombatPointsCloneKeepsValuesAndFlags()
    {
        CombatPoints points = new CombatPoints { Id = "p", Points = 0 };

        CombatPoints clone = (CombatPoints)points.Clone();
        // Changed after cloning to show the clone keeps its own value.
        points.Points = 3;

        Assert.NotSame(points, clone);
        Assert.Equal("p", clone.Id);
        Assert.Equal(0, clone.Points);
        // Points was set to 0 explicitly, so its flag carries over; ParentEntityId was never set.
        Assert.True(clone.__isset.points);
        Assert.False(clone.__isset.parentEntityId);
        Assert.Equal(ComponentType.CombatPoints, clone.ComponentType);
    }
}
