/*
 * Turns key presses from a twelve-key pinyin layout into pinyin input by rewriting each key before
 * handing it to the shared PinYinOrBiHuaHandler logic. inputKeyInfo is the entry point: plain keys
 * are routed by main type to addShengMuKey, addYunMuKey or checkPrepositionPathInput, and a key
 * swiped in one of four directions goes to addShengMuKeyWithDirection. After a directional key,
 * the next key is held back and only replayed, without a word query, when the key after it
 * arrives. When a key with left and right letters starts a syllable, addYunMuKey records the
 * current yunmu and the vector size, and addShengMuKeyWithDirection reads both to decide where a
 * directional shengmu goes.
 */
using FenroRa;
using FenroRa._12key;
using System;
using System.Linq;

namespace LorreTia._12key
{
    public class HandlerFor12Key : PinYinOrBiHuaHandler
    {
        //停止接受键入标记
        private bool isStopAccptInput = false;
        //暂存按键
        private IKeyInfo holdKey=null;
        //后元音保存
        private UnitStructure yunTemp = PYInformation.empty;
        //可检测AEO强方位音时是否有此消除的大小
        private int sizeForWOR = -1;

        public HandlerFor12Key() : base()
        { 
        }

        /// <summary>
        /// Runs the base reset and then puts the four fields of this class back to their
        /// initializer values; any new stateful field needs a matching line here.
        /// </summary>
        public override void resetInputStatus()
        {
            base.resetInputStatus();
            isStopAccptInput = false;
            yunTemp = PYInformation.empty;
            sizeForWOR = -1;
            holdKey = null;
        }

        public override void inputKeyInfo(IKeyInfo keyInfo)
        {
            try
            {
                SHDebug.Instance.write("inputKeyInfo", keyInfo?.ToString());
                //弃用特殊情况下的部分内容，仅保留笔画部分
                if (isOnlyBiHua())
                {
                    clearInputInfo();
                }
                // This flag was set by a directional key on the previous call. The current key is
                // stored in holdKey and only checked on the preposition path, so its effect on the
                // pinyin is put off until the next call.
                if (isStopAccptInput)
                {
                    holdKey = keyInfo;
                    isStopAccptInput = false;
                    addKeyInfoToPrepositionPath(keyInfo);
                    checkPrepositionPathInput();
                    return;
                }
                //如果有暂存则处理暂存，此方法不查询词汇
                if (holdKey != null)
                {
                    // The held key is replayed through this same method with word lookup switched
                    // off. holdKey is cleared first so the replay does not recurse again, and
                    // IsQueryWords is switched back on before the current key is handled. Example:
                    // a directional key D, then K1, which is held, then K2: on K2, K1 is processed
                    // quietly and then K2 is processed normally.
                    IsQueryWords = false;
                    var key = holdKey;
                    holdKey = null;
                    inputKeyInfo(key);
                    IsQueryWords = true;
                }
                // A null key still flushes any held key above, so a call with null pushes a
                // pending key through. Non-null keys past this point are expected to be
                // KeyInfoImpFor12Key; any other type makes the direction check throw, and the
                // catch reports it.
                if (keyInfo == null)
                {
                    return;
                }
                //将按键加入前置通道
                addKeyInfoToPrepositionPath(keyInfo);
                //router,对操作进行分流
                KeyInfoImpFor12Key ski12 = keyInfo as KeyInfoImpFor12Key;
                //平动，高权值，能生成直接结果的场合
                if (ski12.Direction == DirectionFor12Key.None)
                {
                    //分类操作
                    switch (keyInfo.getMainType())
                    {
                        case KeyClassify.SHENGMU:
                            addShengMuKey(keyInfo);
                            break;
                        case KeyClassify.YUNMU:
                            addYunMuKey(keyInfo);
                            break;
                        default:
                            checkPrepositionPathInput();
                            break;
                    }
                }
                //四方位键,使暂存失效，加入方位声母
                else
                {
                    // The key that follows a directional one will be held rather than processed at
                    // once.
                    isStopAccptInput = true;
                    addShengMuKeyWithDirection(ski12);
                }
            }
            catch (Exception e)
            {
                // Any exception while handling a key is reported and swallowed, so the handler
                // keeps whatever state it had reached.
                ErrorReporter.Report(e);
            }
        }

        /// <summary>
        /// Turns a directional swipe into a shengmu. Left directions take the first letter of the
        /// key's left info, and right directions take the first letter of its right info.
        /// </summary>
        private void addShengMuKeyWithDirection(KeyInfoImpFor12Key info12Key)
        {
            // '0' marks that no letter was chosen. Any other direction leaves it unchanged and the
            // method returns without touching the vectors; a key whose chosen letter is itself '0'
            // is dropped the same way.
            char shengMuChar = '0';
            switch (info12Key.Direction)
            {
                case DirectionFor12Key.InsideLeft:
                case DirectionFor12Key.OutsideLeft:
                    {
                        shengMuChar = info12Key.getLeftKeyInfo()[0];
                    }
                    break;
                case DirectionFor12Key.InsideRight:
                case DirectionFor12Key.OutsideRight:
                    {
                        shengMuChar = info12Key.getRightKeyInfo()[0];
                    }
                    break;
            }
            if (shengMuChar == '0')
            {
                return;
            }
            var inputShengMuStructure = PYInformation.findRightShengMu(shengMuChar);
            SHDebug.Instance.write("inputShengMuStructure", inputShengMuStructure.ToString());
            //上次拨弄字母的成员
            var pinyins = getPinYinOrBiHuaVectors();

            //A,O,E录入结束标记,修复不能录入AH和ANG的情况
            if (pinyins.isIndexPointToNull()
                && pinyins.size() == sizeForWOR)
            {
                //当前设为空，避免元音残留
                pinyins.get(pinyins.getIndex() - 1).setYunMu(PYInformation.empty);
                // This branch is taken when the cursor is past the last syllable and the vector
                // count still equals the size saved by addYunMuKey. The earlier syllable loses its
                // yunmu, and the shengmu starts a new syllable with an empty yunmu. Example: the
                // size was 2 when the vowel key came; with the count still 2 and the cursor at 2,
                // entry 1 is cleared and a third entry is appended.
                pinyins.add(Pinyin.Obtain(inputShengMuStructure, PYInformation.empty));
            }
            else
            {
                //清空当前录入状态
                pinyins.inputShengMuStructure(inputShengMuStructure);
                // During a two- or three-letter shengmu entry, the syllable the shengmu went into
                // gets yunTemp as its yunmu only if PYInformation.isYunSuitSheng accepts that
                // pair; otherwise it gets an empty yunmu.
                if (isThisStatus(StatusOf12Key.SHENGMU_INPUT_FOR_2)
                    || isThisStatus(StatusOf12Key.SHENGMU_INPUT_FOR_3))//如果是AEO韵母输入中
                {
                    //如果是能生成特殊声母的韵母情况
                    UnitStructure specialYun = PYInformation.empty;
                    if (PYInformation.isYunSuitSheng(inputShengMuStructure, yunTemp))
                    {
                        specialYun = yunTemp;
                    }
                    //设置
                    if (pinyins.isIndexPointToNull())
                    {
                        // A cursor past the end means the last stored syllable, at index minus
                        // one, is the one to update.
                        pinyins.get(pinyins.getIndex() - 1).setYunMu(specialYun);
                    }
                    else
                    {
                        pinyins.getCurrentIndexPointing().setYunMu(specialYun);
                    }
                }
            }
            //设置状态
            setStatus(StatusOf12Key.INPUT_READY);
            //加入未输入完成的拼音区
            putSomeWordsToPool();
        }

        //重写声母输入
        public override void addShengMuKey(IKeyInfo shButton)
        {
            // Builds a new key that keeps only the first letter of the pressed key and picks its
            // type from the state. An empty stack keeps SHENGMU_UNIVERSAL or uses BOTH, and
            // KEYS_HAS_CONTENT keeps BOTH or the key's own type. A shengmu or chain-yunmu entry in
            // progress forces YUNMU_UNIVERSAL, and any other state keeps the key's own type.
            KeyInfoImpFor12Key newInfo = null;
            //输入信息类
            KeyInfoImpFor12Key info12Key = shButton as KeyInfoImpFor12Key;
            //如果目前栈内部无按键,则直接加入该按键,如果为黑建可以返回
            if (isKeysEmpty())
            {
                newInfo = new KeyInfoImpFor12Key
                {
                    keyInfo = info12Key.getFirstKeyInfo(),
                    keyType = (info12Key.isThisType(KeyType.SHENGMU_UNIVERSAL) ? KeyType.SHENGMU_UNIVERSAL : KeyType.BOTH)
                };
            }
            //第一个按键,可以输入任何内容
            else if (isThisStatus(StatusOf12Key.KEYS_HAS_CONTENT))
            {
                //通匹键
                if (info12Key.isThisType(KeyType.BOTH))
                {
                    newInfo = new KeyInfoImpFor12Key
                    {
                        keyInfo = info12Key.getFirstKeyInfo(),
                        keyType = KeyType.BOTH
                    };
                }
                //其余键
                else
                {
                    newInfo = new KeyInfoImpFor12Key
                    {
                        keyInfo = info12Key.getFirstKeyInfo(),
                        keyType = info12Key.keyType
                    };
                }
            }
            //录入声母部分
            else if (isThisStatus(StatusOf12Key.SHENGMU_INPUT_FOR_2)
                || isThisStatus(StatusOf12Key.SHENGMU_INPUT_FOR_3)
                || isThisStatus(StatusOf12Key.CHAIN_YUNMU_INPUT))
            {
                // While a shengmu or a vowel chain is being typed, a shengmu key is reclassed as
                // YUNMU_UNIVERSAL.
                newInfo = new KeyInfoImpFor12Key
                {
                    keyInfo = info12Key.getFirstKeyInfo(),
                    keyType = KeyType.YUNMU_UNIVERSAL
                };
            }
            //其余情况
            else
            {
                newInfo = new KeyInfoImpFor12Key
                {
                    keyInfo = info12Key.getFirstKeyInfo(),
                    keyType = info12Key.keyType
                };
            }
            //新按键构造失败
            if (newInfo == null)
            {
                return;
            }
            // The rebuilt key gets no position from its initializer, so the row and column are
            // copied from the pressed key.
            newInfo.Row = info12Key.Row;
            newInfo.Col = info12Key.Col;
            //如果是空键,补充剩余信息
            if (newInfo.isBlackKey())
            {
                newInfo.keyType = info12Key.keyType;
            }
            //加入方位信息
            newInfo.setSecondeKeyType(info12Key.getSecondKeyType());

            // Only the rebuilt key reaches the base handler; the pressed key itself is not passed
            // on.
            base.addShengMuKey(newInfo);
        }

        //重写韵母输入
        public override void addYunMuKey(IKeyInfo yunButton)
        {
            // Rebuilds the yunmu key the same way addShengMuKey does, but here some state and
            // column combinations leave newInfo null and the key is dropped.
            KeyInfoImpFor12Key newInfo = null;
            //输入信息类
            KeyInfoImpFor12Key infoRealKey = yunButton as KeyInfoImpFor12Key;
            //如果目前栈内部无按键,则直接加入该按键,如果为黑建可以返回
            if (isKeysEmpty())
            {
                //可检测AEO强方位音
                if (infoRealKey.hasLeftAndRight())
                {
                    // Saves the current syllable's yunmu, or empty when the cursor points at
                    // nothing, along with the current vector size. addShengMuKeyWithDirection
                    // compares against this size to tell whether a directional swipe follows this
                    // key directly.
                    yunTemp = getPinYinOrBiHuaVectors().getCurrentIndexPointing()?.getYunMu() ?? PYInformation.empty;
                    sizeForWOR = getPinYinOrBiHuaVectors().size();
                }

                newInfo = new KeyInfoImpFor12Key
                {
                    keyInfo = infoRealKey.getFirstKeyInfo(),
                    keyType = infoRealKey.getKeyType()
                };
            }
            else if (isThisStatus(StatusOf12Key.SHENGMU_INPUT_FOR_2)
                || isThisStatus(StatusOf12Key.SHENGMU_INPUT_FOR_3)
                || isThisStatus(StatusOf12Key.CHAIN_YUNMU_INPUT))
            {
                // The new key is compared by column with the last key held on the stack.
                KeyInfoImpFor12Key last12Key = getKeys().getLast(0) as KeyInfoImpFor12Key;
                //链式元音输入
                if ((infoRealKey.Col != last12Key.Col)
                    || infoRealKey.isThisType(KeyType.CHAIN_YUNMU))
                {
                    //此段代码用于应对er的输入问题
                    if (!isThisStatus(StatusOf12Key.CHAIN_YUNMU_INPUT)
                        && getKeys().size() == 1
                        && getKeys().get(0).isKeyValueEqualTo("e")
                        && infoRealKey.getKeyInfo().Contains("r"))
                    {
                        // Example: with a single held key 'e' and no chain yet, a key whose
                        // letters include 'r' becomes a lone shengmu-only 'r' key instead of a
                        // chain vowel, so the keys read e, r.
                        newInfo = new KeyInfoImpFor12Key
                        {
                            keyInfo = "r",
                            keyType = KeyType.SHENGMU_ONLY
                        };
                    }
                    else
                    {
                        // A key in another column, or one typed as CHAIN_YUNMU, extends the vowel
                        // chain with its first letter.
                        newInfo = new KeyInfoImpFor12Key
                        {
                            keyInfo = infoRealKey.getFirstKeyInfo(),
                            keyType = KeyType.CHAIN_YUNMU
                        };
                    }
                }
                //承接元音输入,必须加强无方位音判定
                else if (infoRealKey.isThisType(KeyType.DELETE_LETTER))
                {
                    // In the same column only a DELETE_LETTER key is kept; any other same-column
                    // key leaves newInfo null.
                    newInfo = new KeyInfoImpFor12Key
                    {
                        keyInfo = infoRealKey.getFirstKeyInfo(),
                        keyType = KeyType.DELETE_LETTER
                    };
                }
            }
            //待续或者输入准备状态時
            else if (isThisStatus(StatusOf12Key.CONTINUED)
                || isThisStatus(StatusOf12Key.INPUT_READY))
            {
                // In the CONTINUED or INPUT_READY state, a yunmu key is stored as CHAIN_YUNMU with
                // its first letter.
                newInfo = new KeyInfoImpFor12Key
                {
                    keyInfo = infoRealKey.getFirstKeyInfo(),
                    keyType = KeyType.CHAIN_YUNMU
                };
            }

            //新按键构造失败
            if (newInfo == null)
            {
                // This is reached for same-column keys that are not delete keys and for every
                // state not tested above; the key is ignored.
                return;
            }
            newInfo.Row = infoRealKey.Row;
            newInfo.Col = infoRealKey.Col;
            //如果是空键,补充剩余信息
            if (newInfo.isBlackKey())
            {
                newInfo.keyType = infoRealKey.keyType;
            }
            //加入方位信息
            newInfo.setSecondeKeyType(infoRealKey.getSecondKeyType());

            base.addYunMuKey(newInfo);
        }

        protected override bool isAcceptYunMu(IKeyInfo yunButton)
        {
            return base.isAcceptYunMu(yunButton);
        }

        protected override bool isAcceptShengMuKey(IKeyInfo shButton)
        {
            return base.isAcceptShengMuKey(shButton);
        }


        protected override char[] analysisKeysMeans(Keys keys)
        {
            return base.analysisKeysMeans(keys);
        }

        protected override bool getTranformToPYStructure(char[] keysMean)
        {
            return base.getTranformToPYStructure(keysMean);
        }

        /// <summary>
        /// This handler never reports a backup, for yunmu or shengmu keys alike.
        /// </summary>
        protected override bool tryToBackUpYunMu(IKeyInfo yunButton)
        {
            return false;
        }

        protected override bool tryToBackupShengMu(IKeyInfo shButton)
        {
            return false;
        }
    }
}
