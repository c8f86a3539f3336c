/*
 * Interfaces for a node graph: a graphable source supplies named nodes with labelled links to
 * other nodes, plus drawing hooks; the linkable variant can also join and separate pairs of nodes.
 */
using System;
using System.Collections.Generic;

public struct AnyGraphLink
{
    public string linkText;
    public IAnyGraphNode connection;
}

public interface IAnyGraphNode
{
    string Name { get; set; }

    /// <summary>
    /// UnityEngine.Object is written out in full because this file imports only System namespaces,
    /// where Object would mean System.Object.
    /// </summary>
    UnityEngine.Object EditorObj { get; }

    List<AnyGraphLink> Links { get; }
}

public interface IAnyGraphable
{
    string ExplicitRootNodeName { get; }

    List<IAnyGraphNode> Nodes { get; set; }

    void DrawNode(IAnyGraphNode n);

    void AdditionalOptionsGUI();

    string[] ActiveNodePath { get; }

    KeyValuePair<string, Action<IAnyGraphNode>>[] ContextActions { get; }
}

public interface IAnyGraphableLinkable : IAnyGraphable
{
    void ConnectNodes(IAnyGraphNode n1, IAnyGraphNode n2);

    void DisconnectNodes(IAnyGraphNode n1, IAnyGraphNode n2);
}
