/*
 * Loads all of one user's stored plant settings into a dictionary once, then answers string
 * lookups from it. Create builds a new shared instance under a lock and records the user whose ID
 * the lookups use. Instance returns whatever Create last built, which is null before the first
 * call. GetSettingValue tries the user-and-plant key first, then the bare name, and returns an
 * empty string when neither key is present.
 */
using Brivero.Planner.DAL;
using Brivero.Planner.PBASServer;
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers
{
    public sealed class PowerPlantUserSettingCache
    {
        static volatile PowerPlantUserSettingCache _instance;
        static readonly object _syncObject;
        static User _user;
        readonly Dictionary<string, PowerPlantUserSettingItem> _data;


        public static PowerPlantUserSettingCache Create(User pUser)
        {
            lock (_syncObject)
            {
                _instance = new PowerPlantUserSettingCache(pUser);
                _user = pUser;
            }

            return _instance;
        }


        public static PowerPlantUserSettingCache Instance
        {
            get
            {
                return _instance;
            }
        }


        public string GetSettingValue(int pPowerPlantId, string pName)
        {
            PowerPlantUserSettingItem existingplantsetting = null;
            // For name "Color", plant 5 and user 7, the first lookup uses the key "ColorU7P5".
            _data.TryGetValue(Key(pName, pPowerPlantId, _user.BrugerID), out existingplantsetting);
            if (existingplantsetting == null)
            {
                _data.TryGetValue(Key(pName), out existingplantsetting);
            }
            if (existingplantsetting != null)
            {
                return existingplantsetting.Value;
            }
            return string.Empty;
        }


        PowerPlantUserSettingCache(User pUser)
        {
            _data = new Dictionary<string, PowerPlantUserSettingItem>();

            // Dictionary.Add throws when two loaded settings produce the same key, so duplicate
            // settings make construction fail.
            PbasServerDao.Instance.GetPowerPlantUserSettings(pUser, false).ForEach(x =>
            {
                _data.Add(Key(x.Name, x.PowerPlantId, x.UserId), x);
            });
        }

        static PowerPlantUserSettingCache()
        {
            _syncObject = new object();
        }

        string Key(string pName, int? pPowerPlantId = null, int? pUserId = null)
        {
            string key = pName;

            if (pPowerPlantId.HasValue && pUserId.HasValue)
            {
                // The user ID comes before the plant ID in the key. If either ID is missing, the
                // key is the bare name, and that is the key the fallback lookup in GetSettingValue
                // matches.
                key = string.Format("{0}U{1}P{2}", pName, pUserId, pPowerPlantId);
            }

            return key;
        }
    }
}
