/*
 * Tests the rules TalteVoService keeps for system dictionaries and their items: a single default
 * item, codes unique among one parent's children in a tree dictionary, and updates that leave the
 * creation time alone. Each test makes its own dictionary through NewDictionary and adds items
 * through AddItem. Item names carry a GUID so none collide across runs, and every call uses a new
 * TalteVoService.
 */
using System;
using System.Collections.Generic;
using taltevo.service;
using Xunit;

namespace Tests.TaltevoService
{
    /// <summary>
    /// The system dictionaries (TalteVoService) on MariaDB: the rules their items rest on.
    /// </summary>
    public class DictionaryTests
    {
        /// <summary>
        /// Creates a dictionary of the given type under a GUID name and returns its id from r.data,
        /// failing the test at once if the create fails.
        /// </summary>
        static string NewDictionary(int type)
        {
            Ret r = new TalteVoService().CreateDictionary(new SysDictInfo { CN_S_NAME = "dict " + Guid.NewGuid(), CN_N_TYPE = type });
            Assert.Equal(ResultCode.SUCCESS, r.code);
            return r.data;
        }

        /// <summary>
        /// The item name is the given one plus a space and a GUID, so tests match it with
        /// StartsWith. Without a parent the level is left null; with a parent it is 2.
        /// </summary>
        static Ret AddItem(string dict, string name, string isDefault = "N", string parent = null, string code = null)
        {
            return new TalteVoService().AddDictItem(new SysDictItemInfo
            {
                CN_G_DICT_ID = dict, CN_S_NAME = name + " " + Guid.NewGuid(), CN_C_IS_DEFAULT = isDefault,
                CN_G_PARENT_ITEM_ID = parent, CN_S_CODE = code, CN_N_LVL = parent == null ? null : 2
            });
        }

        [Fact]
        public void ADictionaryKeepsOneDefaultItemTheNewestFirst()
        {
            string dict = NewDictionary(0);
            // a and b both ask to be default: adding b clears a's flag, so the list reads Y, N, N
            // with b first, ahead of the older a.
            Assert.Equal(ResultCode.SUCCESS, AddItem(dict, "a", "Y").code);
            Assert.Equal(ResultCode.SUCCESS, AddItem(dict, "b", "Y").code);
            Assert.Equal(ResultCode.SUCCESS, AddItem(dict, "c").code);

            Ret r = new TalteVoService().GetDictItemList(dict);
            Assert.Equal(ResultCode.SUCCESS, r.code);
            List<SysDictItemInfo> items = r.data;
            Assert.Equal(3, items.Count);
            Assert.Equal(new[] { "Y", "N", "N" }, items.ConvertAll(i => i.CN_C_IS_DEFAULT));
            Assert.StartsWith("b ", items[0].CN_S_NAME);
        }

        [Fact]
        public void ATreeDictionaryCodeIsUniqueAmongOneParentsChildren()
        {
            // Type 1 is the tree dictionary; p and q are two unrelated parent ids.
            string dict = NewDictionary(1);
            string p = Guid.NewGuid().ToString(), q = Guid.NewGuid().ToString();
            Assert.Equal(ResultCode.SUCCESS, AddItem(dict, "x", parent: p, code: "01").code);
            // Code 01 again under p is refused, while under q it is allowed; an item with a code
            // but no parent is a PARAM_ERROR.
            Assert.Equal(ResultCode.DB_INSERT_ERROR, AddItem(dict, "y", parent: p, code: "01").code);
            Assert.Equal(ResultCode.SUCCESS, AddItem(dict, "z", parent: q, code: "01").code);
            Assert.Equal(ResultCode.PARAM_ERROR, AddItem(dict, "no parent", code: "02").code);
        }

        [Fact]
        public void AnUpdateKeepsTheDictionarysTypeAndCreationTimeAndAnItemMayKeepItsOwnCode()
        {
            TalteVoService s = new TalteVoService();
            string dict = NewDictionary(1);
            string item = AddItem(dict, "x", parent: Guid.NewGuid().ToString(), code: "01").data;
            // The item is updated with the same code 01 it already holds, which does not count as
            // a clash with itself.
            Ret r = s.UpdateDictItem(new SysDictItemInfo { CN_G_ID = item, CN_G_DICT_ID = dict, CN_S_NAME = "x " + Guid.NewGuid(), CN_S_CODE = "01", CN_N_LVL = 2 });
            Assert.True(r.code == ResultCode.SUCCESS, r.msg);

            SysDictInfo before = s.GetDictionaryInfo(dict, "").data;
            // Waits more than a second, so a creation time rewritten by an update would differ
            // from the one read before.
            System.Threading.Thread.Sleep(1100);
            // An update with a new name and type 0 is refused with DB_INSERT_ERROR. The update
            // that keeps the name and type 1 succeeds, and the stored type and CN_T_CREATE match
            // what was read before.
            Assert.Equal(ResultCode.DB_INSERT_ERROR, s.UpdateDictionary(new SysDictInfo { CN_G_ID = dict, CN_S_NAME = "dict " + Guid.NewGuid(), CN_N_TYPE = 0 }).code);
            Assert.Equal(ResultCode.SUCCESS, s.UpdateDictionary(new SysDictInfo { CN_G_ID = dict, CN_S_NAME = before.CN_S_NAME, CN_N_TYPE = 1 }).code);
            SysDictInfo after = s.GetDictionaryInfo(dict, "").data;
            Assert.Equal(1, after.CN_N_TYPE);
            Assert.Equal(before.CN_T_CREATE, after.CN_T_CREATE);
        }
    }
}
