using System.Collections;
using System.Collections.Generic;
using StaticData;
using UnityEngine;

/// <summary>
/// Holds the icon textures of the agents.
/// </summary>
public class InventoryManager
{
    private Dictionary<AgentId, Texture2D> _iconTextures;

    public void Init()
    {
        _iconTextures = new Dictionary<AgentId, Texture2D>();
    }

    /// <summary>
    /// Loads each agent's icon, one a frame.
    /// </summary>
    public IEnumerator LoadIconTextures()
    {
        for (int i = 0; i < (int)AgentId.Count; ++i)
        {
            AgentId agent = (AgentId)i;
            _iconTextures[agent] = Resources.Load<Texture2D>("Icons/" + agent);
            yield return null;
        }
    }
}
