// The world's assets: the level loading and streaming handlers (quads of 1200 x 1200 around the origin,
// completeStreaming's tile coroutines beside the streaming handler, no control object before a
// level is loaded), the streamed tile pieces (Resources "quad_X_Z/N") and the navigation tiles
// ("_NaviPrefabs/navi_quad_X_Z"), all blank placeholders. The Resources folder holds a piece for every
// path the tile coroutines of completeStreaming name (read from the game library's string literals) and a
// navigation tile for every tile that has a coroutine.
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.Metadata.Ecma335;
using System.Reflection.PortableExecutable;
using System.Text.RegularExpressions;
using UnityEngine;

namespace Player
{
    public static partial class Assets
    {
        static partial void RegisterWorld()
        {
            ScriptOf["LevelLoadingHandler"] = typeof(Script_frm_LevelLoadingHandler);
            Shapes["StreamingHandler"] = go =>
            {
                go.AddComponent<completeStreaming>();
                Script_StreamingHandler streaming = go.GetComponent<Script_StreamingHandler>();
                streaming.quadSizeX = streaming.quadSizeZ = 1200;
                streaming.contentOffsetX = streaming.contentOffsetZ = -600;
                streaming.bufferSizeX = streaming.bufferSizeZ = 20;
                streaming.controlObject = streaming.controlObjectTrailer = null;
                streaming.controlObjectTrans = null;
            };
            using (FileStream file = File.OpenRead(GameAssembly.Location))
            using (PEReader pe = new PEReader(file))
            {
                MetadataReader md = pe.GetMetadataReader();
                for (UserStringHandle h = MetadataTokens.UserStringHandle(1); !h.IsNil; h = md.GetNextHandle(h))
                {
                    string path = md.GetUserString(h);
                    if (Regex.IsMatch(path, @"^quad_-?\d+_-?\d+/\d+$")) ResourcePrefabs[path] = () => new GameObject(path);
                }
            }
            foreach (MethodInfo m in typeof(completeStreaming).GetMethods().Where(m => m.Name.StartsWith("loadQuad_")))
            {
                string path = "_NaviPrefabs/navi_quad_" + m.Name.Substring("loadQuad_".Length).Replace('n', '-');
                ResourcePrefabs[path] = () => new GameObject(path);
            }
        }
    }
}
