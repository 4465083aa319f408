/*
 * Client-side SOAP proxy members. Twenty-nine completion events store their handlers in private
 * delegate fields, and the event accessors change those fields under a lock on the proxy instance.
 * Two save operations are each offered three ways: a blocking call that returns an int array, and
 * two background overloads. Both background overloads send the same positional argument list
 * through InvokeAsync. When a background call finishes, a private callback wraps the raw
 * completion arguments and raises the matching completed event. A caller must attach a handler
 * before that completion arrives, because a completion with no subscribers is dropped.
 */
namespace WS.WSOtomasyonOffline {
    
    
    public partial class WebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for the KdvOraniBulCompleted event. It is null until the first handler is
        /// added, and only the accessors below write to it.
        /// </summary>
        private KdvOraniBulCompletedEventHandler kdvOraniBulCompletedHandlers;
        
        /// <summary>
        /// Holds the multicast chain for StokCikabilirmiIhracatKayitliCompleted. Each add or remove
        /// stores a new delegate instance instead of changing the old one, so a chain already read
        /// by another thread stays complete.
        /// </summary>
        private StokCikabilirmiIhracatKayitliCompletedEventHandler stokCikabilirmiIhracatKayitliCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokGetirCompleted. It goes back to null once the last handler is
        /// removed.
        /// </summary>
        private StokGetirCompletedEventHandler stokGetirCompletedHandlers;
        
        /// <summary>
        /// Handler chain for PartiLotListesiCompleted. When invoked, handlers run in the order they
        /// were added.
        /// </summary>
        private PartiLotListesiCompletedEventHandler partiLotListesiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokAramasiYapCompleted. A handler added twice appears twice and is
        /// called twice per invocation.
        /// </summary>
        private StokAramasiYapCompletedEventHandler stokAramasiYapCompletedHandlers;
        
        /// <summary>
        /// Handler chain for CariAramasiYapCompleted. If one handler in the chain throws during
        /// invocation, the handlers after it do not run.
        /// </summary>
        private CariAramasiYapCompletedEventHandler cariAramasiYapCompletedHandlers;
        
        /// <summary>
        /// Handler chain for CariHesapAdresleriCompleted. A copy taken into a local before invoking
        /// stays fixed, even if handlers are removed from the field meanwhile.
        /// </summary>
        private CariHesapAdresleriCompletedEventHandler cariHesapAdresleriCompletedHandlers;
        
        /// <summary>
        /// Handler chain for MesajlasmaKullanicilariCompleted. It is private, so outside code can
        /// only reach it through the add and remove accessors.
        /// </summary>
        private MesajlasmaKullanicilariCompletedEventHandler mesajlasmaKullanicilariCompletedHandlers;
        
        /// <summary>
        /// Handler chain for MesajlariListeleCompleted. It is null whenever no handler is attached,
        /// so any invocation needs a null check first.
        /// </summary>
        private MesajlariListeleCompletedEventHandler mesajlariListeleCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokReyonlariCompleted. Like the other fields here, it is replaced as
        /// a whole on every subscription change.
        /// </summary>
        private StokReyonlariCompletedEventHandler stokReyonlariCompletedHandlers;
        
        /// <summary>
        /// Handler chain for YeniMesajVarmiCompleted. Its type is the event's own delegate type, so
        /// the casts in the accessors always match.
        /// </summary>
        private YeniMesajVarmiCompletedEventHandler yeniMesajVarmiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for MesajOzetBilgiCompleted. It starts as null when the proxy is
        /// constructed.
        /// </summary>
        private MesajOzetBilgiCompletedEventHandler mesajOzetBilgiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for SonSayimEvrakNoDepoNumarasinaGoreCompleted. It is kept separate from
        /// the SonSayimEvrakNoCompleted chain below, so subscribing to one does not affect the
        /// other.
        /// </summary>
        private SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler sonSayimEvrakNoDepoNumarasinaGoreCompletedHandlers;
        
        /// <summary>
        /// Handler chain for SonSayimEvrakNoCompleted. Writes happen only inside the locked
        /// accessors.
        /// </summary>
        private SonSayimEvrakNoCompletedEventHandler sonSayimEvrakNoCompletedHandlers;
        
        /// <summary>
        /// Handler chain for mikroKullaniciAdiNeCompleted. The lower-case name matches the event
        /// and delegate type as declared.
        /// </summary>
        private mikroKullaniciAdiNeCompletedEventHandler mikroKullaniciAdiNeCompletedHandlers;
        
        /// <summary>
        /// Handler chain for AdresKoduVarmiCompleted. Removing every handler returns it to null,
        /// not to an empty delegate.
        /// </summary>
        private AdresKoduVarmiCompletedEventHandler adresKoduVarmiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for AcikOturumVarmiCompleted. Invocation order follows subscription order.
        /// </summary>
        private AcikOturumVarmiCompletedEventHandler acikOturumVarmiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for OturumKaydetCompleted. Each change builds a fresh delegate from the
        /// previous value.
        /// </summary>
        private OturumKaydetCompletedEventHandler oturumKaydetCompletedHandlers;
        
        /// <summary>
        /// Handler chain for OturumuKapatCompleted. It is null until the first add.
        /// </summary>
        private OturumuKapatCompletedEventHandler oturumuKapatCompletedHandlers;
        
        /// <summary>
        /// Handler chain for BaglantiTestiCompleted. It is reached only through the event's add and
        /// remove accessors.
        /// </summary>
        private BaglantiTestiCompletedEventHandler baglantiTestiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for cariFiyatListesiCompleted. Adding the same handler twice means it must
        /// also be removed twice.
        /// </summary>
        private cariFiyatListesiCompletedEventHandler cariFiyatListesiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for ProformaSiparisKaydetCompleted. A delegate read from this field is
        /// immutable, so a later change does not alter a copy already taken.
        /// </summary>
        private ProformaSiparisKaydetCompletedEventHandler proformaSiparisKaydetCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokSatisFiyatiCompleted. An exception thrown by an earlier handler
        /// stops the later ones.
        /// </summary>
        private StokSatisFiyatiCompletedEventHandler stokSatisFiyatiCompletedHandlers;
        
        /// <summary>
        /// Handler chain for AdresYerlesimSatirNoCompleted. It is written only under the instance
        /// lock held by the accessors.
        /// </summary>
        private AdresYerlesimSatirNoCompletedEventHandler adresYerlesimSatirNoCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokHarEvrakSatirNoCompleted. It is null when nothing is subscribed.
        /// </summary>
        private StokHarEvrakSatirNoCompletedEventHandler stokHarEvrakSatirNoCompletedHandlers;
        
        /// <summary>
        /// Handler chain for KonsinyeEvrakSatirNoCompleted. It keeps subscription order and keeps
        /// duplicates.
        /// </summary>
        private KonsinyeEvrakSatirNoCompletedEventHandler konsinyeEvrakSatirNoCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokHarKaydetCompleted. It is a separate field from the chain for the
        /// IrsaliyeVeDAT save events used further down.
        /// </summary>
        private StokHarKaydetCompletedEventHandler stokHarKaydetCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokHarKaydetAgirlikliCompleted. It is independent of the plain
        /// StokHarKaydetCompleted chain.
        /// </summary>
        private StokHarKaydetAgirlikliCompletedEventHandler stokHarKaydetAgirlikliCompletedHandlers;
        
        /// <summary>
        /// Handler chain for siparisSatirBilgileriCompleted. It is replaced as a whole on each add
        /// or remove.
        /// </summary>
        private siparisSatirBilgileriCompletedEventHandler siparisSatirBilgileriCompletedHandlers;
        
        /// <summary>
        /// Handler chain for kdvOraniOkuCompleted. It is separate from the KdvOraniBulCompleted
        /// chain above, despite the similar names.
        /// </summary>
        private kdvOraniOkuCompletedEventHandler kdvOraniOkuCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokBirimAgirlikCompleted. It returns to null after the last removal.
        /// </summary>
        private StokBirimAgirlikCompletedEventHandler stokBirimAgirlikCompletedHandlers;
        
        /// <summary>
        /// Handler chain for StokHarSilGuncelleCompleted, the last of the stored chains. Like the
        /// others, it is only written by its accessors.
        /// </summary>
        private StokHarSilGuncelleCompletedEventHandler stokHarSilGuncelleCompletedHandlers;
        
        /// <summary>
        /// Explicit accessors replace the default field-like event so that each change is a locked
        /// read-combine-write. Without the lock, two threads could both read null and each store
        /// only its own handler, and one subscription would be lost.
        /// </summary>
        public event KdvOraniBulCompletedEventHandler KdvOraniBulCompleted {
            // Synchronized on an instance accessor locks the proxy object itself. An outside lock
            // on the same proxy therefore blocks subscriptions until it is released.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine with a null first argument returns the added handler itself.
                // Adding null leaves the chain unchanged.
                this.kdvOraniBulCompletedHandlers = ((KdvOraniBulCompletedEventHandler)(System.Delegate.Combine(this.kdvOraniBulCompletedHandlers, value)));
            }
            // The remove accessor is also Synchronized, so an add and a remove on the same proxy
            // can never interleave.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove takes out the last occurrence of the handler. For a chain A, B,
                // A, removing A leaves A, B. Removing a handler that is not in the chain returns
                // the chain unchanged.
                this.kdvOraniBulCompletedHandlers = ((KdvOraniBulCompletedEventHandler)(System.Delegate.Remove(this.kdvOraniBulCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Uses the same locked combine and remove scheme as the event above. A subscriber must
        /// keep its delegate, or one equal to it (same target and method), to be able to
        /// unsubscribe later.
        /// </summary>
        public event StokCikabilirmiIhracatKayitliCompletedEventHandler StokCikabilirmiIhracatKayitliCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine returns a new chain, and this line stores it back into the field; the
                // previous chain object is left untouched.
                this.stokCikabilirmiIhracatKayitliCompletedHandlers = ((StokCikabilirmiIhracatKayitliCompletedEventHandler)(System.Delegate.Combine(this.stokCikabilirmiIhracatKayitliCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // If the removed handler was the only one, Remove returns null and the field is
                // cleared.
                this.stokCikabilirmiIhracatKayitliCompletedHandlers = ((StokCikabilirmiIhracatKayitliCompletedEventHandler)(System.Delegate.Remove(this.stokCikabilirmiIhracatKayitliCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Subscription changes are serialized on the proxy instance, so concurrent adds from two
        /// threads both survive.
        /// </summary>
        public event StokGetirCompletedEventHandler StokGetirCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combining an existing chain with a null value returns the existing chain, so
                // subscribing null changes nothing.
                this.stokGetirCompletedHandlers = ((StokGetirCompletedEventHandler)(System.Delegate.Combine(this.stokGetirCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing a multicast value only succeeds when its handlers appear as a
                // contiguous run in the stored chain. Otherwise the chain is returned unchanged.
                this.stokGetirCompletedHandlers = ((StokGetirCompletedEventHandler)(System.Delegate.Remove(this.stokGetirCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// The add and remove locks are taken on the same object that every other Synchronized
        /// member here locks, so all subscription changes on one proxy run one at a time.
        /// </summary>
        public event PartiLotListesiCompletedEventHandler PartiLotListesiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Each add appends to the end of the chain, and that end position sets where the
                // handler runs in invocation order.
                this.partiLotListesiCompletedHandlers = ((PartiLotListesiCompletedEventHandler)(System.Delegate.Combine(this.partiLotListesiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing an anonymous handler only works with a delegate equal to the one that
                // was added. A freshly written lambda with a different closure does not match.
                this.partiLotListesiCompletedHandlers = ((PartiLotListesiCompletedEventHandler)(System.Delegate.Remove(this.partiLotListesiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Follows the same pattern: the field is changed only while holding the proxy's lock.
        /// </summary>
        public event StokAramasiYapCompletedEventHandler StokAramasiYapCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Subscribing the same method twice leaves two entries, so it is called twice per
                // invocation.
                this.stokAramasiYapCompletedHandlers = ((StokAramasiYapCompletedEventHandler)(System.Delegate.Combine(this.stokAramasiYapCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Remove on an empty (null) field returns null and does not throw.
                this.stokAramasiYapCompletedHandlers = ((StokAramasiYapCompletedEventHandler)(System.Delegate.Remove(this.stokAramasiYapCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// The explicit accessors keep the backing field private while the lock still guards every
        /// change to it.
        /// </summary>
        public event CariAramasiYapCompletedEventHandler CariAramasiYapCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // A new combined delegate replaces the field; code that already read the old value
                // keeps invoking the old set.
                this.cariAramasiYapCompletedHandlers = ((CariAramasiYapCompletedEventHandler)(System.Delegate.Combine(this.cariAramasiYapCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // After the last handler is removed, the field becomes null again.
                this.cariAramasiYapCompletedHandlers = ((CariAramasiYapCompletedEventHandler)(System.Delegate.Remove(this.cariAramasiYapCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// The add and remove locks prevent a lost update when subscriptions happen from several
        /// threads.
        /// </summary>
        public event CariHesapAdresleriCompletedEventHandler CariHesapAdresleriCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine preserves order: existing handlers first, then the new one.
                this.cariHesapAdresleriCompletedHandlers = ((CariHesapAdresleriCompletedEventHandler)(System.Delegate.Combine(this.cariHesapAdresleriCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Only one occurrence is removed per call, so a handler added twice needs two
                // removals.
                this.cariHesapAdresleriCompletedHandlers = ((CariHesapAdresleriCompletedEventHandler)(System.Delegate.Remove(this.cariHesapAdresleriCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Uses the same lock-on-instance accessors as the other events, with no separate lock
        /// object.
        /// </summary>
        public event MesajlasmaKullanicilariCompletedEventHandler MesajlasmaKullanicilariCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // If the field is null, the new handler becomes the whole chain.
                this.mesajlasmaKullanicilariCompletedHandlers = ((MesajlasmaKullanicilariCompletedEventHandler)(System.Delegate.Combine(this.mesajlasmaKullanicilariCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing something that was never added is a silent no-op.
                this.mesajlasmaKullanicilariCompletedHandlers = ((MesajlasmaKullanicilariCompletedEventHandler)(System.Delegate.Remove(this.mesajlasmaKullanicilariCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Subscriptions change under the instance lock, so reads of the field elsewhere see either
        /// the old chain or the new one, never a partial one.
        /// </summary>
        public event MesajlariListeleCompletedEventHandler MesajlariListeleCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends the value's handlers after the existing ones.
                this.mesajlariListeleCompletedHandlers = ((MesajlariListeleCompletedEventHandler)(System.Delegate.Combine(this.mesajlariListeleCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removes the last matching entry and keeps the rest in order.
                this.mesajlariListeleCompletedHandlers = ((MesajlariListeleCompletedEventHandler)(System.Delegate.Remove(this.mesajlariListeleCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same Synchronized add and remove scheme applies to this event.
        /// </summary>
        public event StokReyonlariCompletedEventHandler StokReyonlariCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adding null returns the current chain unchanged.
                this.stokReyonlariCompletedHandlers = ((StokReyonlariCompletedEventHandler)(System.Delegate.Combine(this.stokReyonlariCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The chain becomes null when its only handler is removed.
                this.stokReyonlariCompletedHandlers = ((StokReyonlariCompletedEventHandler)(System.Delegate.Remove(this.stokReyonlariCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Locked accessors guard against two threads overwriting each other's subscription.
        /// </summary>
        public event YeniMesajVarmiCompletedEventHandler YeniMesajVarmiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Builds a new delegate rather than appending in place, because delegates are
                // immutable.
                this.yeniMesajVarmiCompletedHandlers = ((YeniMesajVarmiCompletedEventHandler)(System.Delegate.Combine(this.yeniMesajVarmiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // For A, B, A, removing A gives A, B, because the last occurrence is the one taken
                // out.
                this.yeniMesajVarmiCompletedHandlers = ((YeniMesajVarmiCompletedEventHandler)(System.Delegate.Remove(this.yeniMesajVarmiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Again locks on the proxy instance for both accessors.
        /// </summary>
        public event MesajOzetBilgiCompletedEventHandler MesajOzetBilgiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Duplicates are kept; each copy runs on invocation.
                this.mesajOzetBilgiCompletedHandlers = ((MesajOzetBilgiCompletedEventHandler)(System.Delegate.Combine(this.mesajOzetBilgiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // A handler not in the chain leaves the field as it was.
                this.mesajOzetBilgiCompletedHandlers = ((MesajOzetBilgiCompletedEventHandler)(System.Delegate.Remove(this.mesajOzetBilgiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// This event's accessors are independent of those for the shorter SonSayimEvrakNo event,
        /// apart from sharing the instance lock.
        /// </summary>
        public event SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler SonSayimEvrakNoDepoNumarasinaGoreCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine with a null field yields the single added handler.
                this.sonSayimEvrakNoDepoNumarasinaGoreCompletedHandlers = ((SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler)(System.Delegate.Combine(this.sonSayimEvrakNoDepoNumarasinaGoreCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The field returns to null after the final removal.
                this.sonSayimEvrakNoDepoNumarasinaGoreCompletedHandlers = ((SonSayimEvrakNoDepoNumarasinaGoreCompletedEventHandler)(System.Delegate.Remove(this.sonSayimEvrakNoDepoNumarasinaGoreCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same locking and combining rules as the other events.
        /// </summary>
        public event SonSayimEvrakNoCompletedEventHandler SonSayimEvrakNoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The stored chain is a new object after every add.
                this.sonSayimEvrakNoCompletedHandlers = ((SonSayimEvrakNoCompletedEventHandler)(System.Delegate.Combine(this.sonSayimEvrakNoCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Only a delegate equal by target and method is removed.
                this.sonSayimEvrakNoCompletedHandlers = ((SonSayimEvrakNoCompletedEventHandler)(System.Delegate.Remove(this.sonSayimEvrakNoCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// The event keeps the lower-case name of its delegate type; subscribers must use that
        /// exact name.
        /// </summary>
        public event mikroKullaniciAdiNeCompletedEventHandler mikroKullaniciAdiNeCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends the handler at the end of the invocation order.
                this.mikroKullaniciAdiNeCompletedHandlers = ((mikroKullaniciAdiNeCompletedEventHandler)(System.Delegate.Combine(this.mikroKullaniciAdiNeCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing an absent handler does nothing.
                this.mikroKullaniciAdiNeCompletedHandlers = ((mikroKullaniciAdiNeCompletedEventHandler)(System.Delegate.Remove(this.mikroKullaniciAdiNeCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Synchronized accessors serialize subscription changes for this event too.
        /// </summary>
        public event AdresKoduVarmiCompletedEventHandler AdresKoduVarmiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adding null is a no-op, because Combine returns the existing chain.
                this.adresKoduVarmiCompletedHandlers = ((AdresKoduVarmiCompletedEventHandler)(System.Delegate.Combine(this.adresKoduVarmiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removes one occurrence, the last one.
                this.adresKoduVarmiCompletedHandlers = ((AdresKoduVarmiCompletedEventHandler)(System.Delegate.Remove(this.adresKoduVarmiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// The instance lock guards both accessors.
        /// </summary>
        public event AcikOturumVarmiCompletedEventHandler AcikOturumVarmiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The new chain replaces the old one as a whole.
                this.acikOturumVarmiCompletedHandlers = ((AcikOturumVarmiCompletedEventHandler)(System.Delegate.Combine(this.acikOturumVarmiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The field goes back to null when the chain is emptied.
                this.acikOturumVarmiCompletedHandlers = ((AcikOturumVarmiCompletedEventHandler)(System.Delegate.Remove(this.acikOturumVarmiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same lock-on-proxy scheme as the other events.
        /// </summary>
        public event OturumKaydetCompletedEventHandler OturumKaydetCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Subscription order decides call order.
                this.oturumKaydetCompletedHandlers = ((OturumKaydetCompletedEventHandler)(System.Delegate.Combine(this.oturumKaydetCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // A missing handler leaves the chain unchanged.
                this.oturumKaydetCompletedHandlers = ((OturumKaydetCompletedEventHandler)(System.Delegate.Remove(this.oturumKaydetCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Accessors are locked on the instance, so concurrent adds are not lost.
        /// </summary>
        public event OturumuKapatCompletedEventHandler OturumuKapatCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // If nothing was subscribed yet, the value alone becomes the chain.
                this.oturumuKapatCompletedHandlers = ((OturumuKapatCompletedEventHandler)(System.Delegate.Combine(this.oturumuKapatCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing the final handler yields null.
                this.oturumuKapatCompletedHandlers = ((OturumuKapatCompletedEventHandler)(System.Delegate.Remove(this.oturumuKapatCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same add and remove pattern, locked on the proxy.
        /// </summary>
        public event BaglantiTestiCompletedEventHandler BaglantiTestiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // A handler added twice is stored twice.
                this.baglantiTestiCompletedHandlers = ((BaglantiTestiCompletedEventHandler)(System.Delegate.Combine(this.baglantiTestiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // One removal takes out only the last copy.
                this.baglantiTestiCompletedHandlers = ((BaglantiTestiCompletedEventHandler)(System.Delegate.Remove(this.baglantiTestiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Lower-case event name matching its delegate type; subscribers must use it as written.
        /// </summary>
        public event cariFiyatListesiCompletedEventHandler cariFiyatListesiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combines into a new immutable delegate.
                this.cariFiyatListesiCompletedHandlers = ((cariFiyatListesiCompletedEventHandler)(System.Delegate.Combine(this.cariFiyatListesiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // No-op when the handler is absent.
                this.cariFiyatListesiCompletedHandlers = ((cariFiyatListesiCompletedEventHandler)(System.Delegate.Remove(this.cariFiyatListesiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Locked accessors, same as the rest.
        /// </summary>
        public event ProformaSiparisKaydetCompletedEventHandler ProformaSiparisKaydetCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // New handlers run after those already attached.
                this.proformaSiparisKaydetCompletedHandlers = ((ProformaSiparisKaydetCompletedEventHandler)(System.Delegate.Combine(this.proformaSiparisKaydetCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Null results once the last handler is gone.
                this.proformaSiparisKaydetCompletedHandlers = ((ProformaSiparisKaydetCompletedEventHandler)(System.Delegate.Remove(this.proformaSiparisKaydetCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same Synchronized scheme on the proxy instance.
        /// </summary>
        public event StokSatisFiyatiCompletedEventHandler StokSatisFiyatiCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adding null changes nothing.
                this.stokSatisFiyatiCompletedHandlers = ((StokSatisFiyatiCompletedEventHandler)(System.Delegate.Combine(this.stokSatisFiyatiCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Matching is by target and method, not by reference to a lambda's source text.
                this.stokSatisFiyatiCompletedHandlers = ((StokSatisFiyatiCompletedEventHandler)(System.Delegate.Remove(this.stokSatisFiyatiCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Subscription changes are serialized by the instance lock.
        /// </summary>
        public event AdresYerlesimSatirNoCompletedEventHandler AdresYerlesimSatirNoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Builds and stores a new combined chain.
                this.adresYerlesimSatirNoCompletedHandlers = ((AdresYerlesimSatirNoCompletedEventHandler)(System.Delegate.Combine(this.adresYerlesimSatirNoCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removes the last occurrence of the handler.
                this.adresYerlesimSatirNoCompletedHandlers = ((AdresYerlesimSatirNoCompletedEventHandler)(System.Delegate.Remove(this.adresYerlesimSatirNoCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same lock-based accessors as the others.
        /// </summary>
        public event StokHarEvrakSatirNoCompletedEventHandler StokHarEvrakSatirNoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The value is appended at the end of the chain.
                this.stokHarEvrakSatirNoCompletedHandlers = ((StokHarEvrakSatirNoCompletedEventHandler)(System.Delegate.Combine(this.stokHarEvrakSatirNoCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The chain is unchanged if the handler is absent.
                this.stokHarEvrakSatirNoCompletedHandlers = ((StokHarEvrakSatirNoCompletedEventHandler)(System.Delegate.Remove(this.stokHarEvrakSatirNoCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Locked on the proxy instance like every other accessor here.
        /// </summary>
        public event KonsinyeEvrakSatirNoCompletedEventHandler KonsinyeEvrakSatirNoCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // A null field plus a handler gives just that handler.
                this.konsinyeEvrakSatirNoCompletedHandlers = ((KonsinyeEvrakSatirNoCompletedEventHandler)(System.Delegate.Combine(this.konsinyeEvrakSatirNoCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The field returns to null after the final removal.
                this.konsinyeEvrakSatirNoCompletedHandlers = ((KonsinyeEvrakSatirNoCompletedEventHandler)(System.Delegate.Remove(this.konsinyeEvrakSatirNoCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same pattern; unrelated to the IrsaliyeVeDAT completion events raised below.
        /// </summary>
        public event StokHarKaydetCompletedEventHandler StokHarKaydetCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Duplicate adds are kept as separate entries.
                this.stokHarKaydetCompletedHandlers = ((StokHarKaydetCompletedEventHandler)(System.Delegate.Combine(this.stokHarKaydetCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // One call removes one entry.
                this.stokHarKaydetCompletedHandlers = ((StokHarKaydetCompletedEventHandler)(System.Delegate.Remove(this.stokHarKaydetCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Weighted counterpart of the event above, with its own separate chain.
        /// </summary>
        public event StokHarKaydetAgirlikliCompletedEventHandler StokHarKaydetAgirlikliCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adds under the lock, so a concurrent add is not lost.
                this.stokHarKaydetAgirlikliCompletedHandlers = ((StokHarKaydetAgirlikliCompletedEventHandler)(System.Delegate.Combine(this.stokHarKaydetAgirlikliCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Handlers that were never added are ignored on removal.
                this.stokHarKaydetAgirlikliCompletedHandlers = ((StokHarKaydetAgirlikliCompletedEventHandler)(System.Delegate.Remove(this.stokHarKaydetAgirlikliCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Lower-case event name, matching its delegate type.
        /// </summary>
        public event siparisSatirBilgileriCompletedEventHandler siparisSatirBilgileriCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // The new chain keeps the existing order and adds the value at the end.
                this.siparisSatirBilgileriCompletedHandlers = ((siparisSatirBilgileriCompletedEventHandler)(System.Delegate.Combine(this.siparisSatirBilgileriCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Removing the final handler leaves null.
                this.siparisSatirBilgileriCompletedHandlers = ((siparisSatirBilgileriCompletedEventHandler)(System.Delegate.Remove(this.siparisSatirBilgileriCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Same locking scheme; separate from KdvOraniBulCompleted.
        /// </summary>
        public event kdvOraniOkuCompletedEventHandler kdvOraniOkuCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adding null returns the current chain.
                this.kdvOraniOkuCompletedHandlers = ((kdvOraniOkuCompletedEventHandler)(System.Delegate.Combine(this.kdvOraniOkuCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // The last matching occurrence is the one removed.
                this.kdvOraniOkuCompletedHandlers = ((kdvOraniOkuCompletedEventHandler)(System.Delegate.Remove(this.kdvOraniOkuCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Locked add and remove, like the other events.
        /// </summary>
        public event StokBirimAgirlikCompletedEventHandler StokBirimAgirlikCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Appends the handler to the chain.
                this.stokBirimAgirlikCompletedHandlers = ((StokBirimAgirlikCompletedEventHandler)(System.Delegate.Combine(this.stokBirimAgirlikCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // No change when the handler is absent.
                this.stokBirimAgirlikCompletedHandlers = ((StokBirimAgirlikCompletedEventHandler)(System.Delegate.Remove(this.stokBirimAgirlikCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Last of the explicit events; it follows the same locked combine and remove pattern.
        /// </summary>
        public event StokHarSilGuncelleCompletedEventHandler StokHarSilGuncelleCompleted {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine yields a new delegate that is stored back into the field.
                this.stokHarSilGuncelleCompletedHandlers = ((StokHarSilGuncelleCompletedEventHandler)(System.Delegate.Combine(this.stokHarSilGuncelleCompletedHandlers, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Null once the final handler is removed.
                this.stokHarSilGuncelleCompletedHandlers = ((StokHarSilGuncelleCompletedEventHandler)(System.Delegate.Remove(this.stokHarSilGuncelleCompletedHandlers, value)));
            }
        }
        
        /// <summary>
        /// Blocking save call. With document/literal wrapped binding, the request body is one
        /// element named after the method, and each argument becomes a child element named after
        /// its parameter. Renaming a parameter therefore changes what the server receives. The
        /// attribute's first string is sent as the SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDAT", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] StokHarKaydetIrsaliyeVeDAT(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // Invoke matches this array to the method's parameters by position, so its 44 entries
            // must stay in exactly the signature's order. Swapping two entries of the same type,
            // such as the two depot numbers, would send the wrong values without any error. A
            // transport error or SOAP fault is thrown to the caller from here.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDAT", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid});
            // The first results entry holds the deserialized return value. A null value comes back
            // as null, so callers should check it before indexing.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as the user state and otherwise forwards every
        /// argument unchanged.
        /// </summary>
        public void StokHarKaydetIrsaliyeVeDATAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid) {
            // Argument order here must mirror the full overload's parameter list. An extra
            // trailing null fills the userState slot.
            this.StokHarKaydetIrsaliyeVeDATAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, null);
        }
        
        /// <summary>
        /// Background version of the save call. It returns immediately, and the outcome arrives
        /// later through StokHarKaydetIrsaliyeVeDATCompleted.
        /// </summary>
        public void StokHarKaydetIrsaliyeVeDATAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, object userState) {
            // The completion delegate is created on the first background call and reused
            // afterwards, so every completion goes through
            // OnStokHarKaydetIrsaliyeVeDATOperationCompleted.
            if ((this.StokHarKaydetIrsaliyeVeDATOperationCompleted == null)) {
                // SendOrPostCallback is the shape InvokeAsync needs in order to post the
                // completion back to the synchronization context captured when the call started.
                this.StokHarKaydetIrsaliyeVeDATOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarKaydetIrsaliyeVeDATOperationCompleted);
            }
            // Sends the same positional array as the blocking call, so both lists must be kept in
            // step. The callback and user state travel with the request and come back in the
            // completion arguments.
            this.InvokeAsync("StokHarKaydetIrsaliyeVeDAT", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid}, this.StokHarKaydetIrsaliyeVeDATOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the background save finishes. It turns the raw completion object into the
        /// typed event arguments for subscribers.
        /// </summary>
        private void OnStokHarKaydetIrsaliyeVeDATOperationCompleted(object arg) {
            // If nothing is subscribed at that moment, the completion is discarded, including any
            // error it carries. Handlers must therefore be attached before the call completes.
            if ((this.StokHarKaydetIrsaliyeVeDATCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, so the cast
                // matches the object InvokeAsync produced.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled stokReyonlariCompletedHandlers passed through unchanged. Handlers must check them
                // before reading the result, because reading the result of a failed or cancelled
                // call throws.
                this.StokHarKaydetIrsaliyeVeDATCompleted(this, new StokHarKaydetIrsaliyeVeDATCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking weighted save. Its parameter list is the plain save's list plus two trailing
        /// weights, under its own SOAP action and the same wrapped literal binding, so parameter
        /// names are again the element names on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/StokHarKaydetIrsaliyeVeDATAgirlikli", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int[] StokHarKaydetIrsaliyeVeDATAgirlikli(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik) {
            // Same positional rule as the plain variant: the two weights stokReyonlariCompletedHandlers the last two slots,
            // net first and gross second, matching the parameter list. Reordering them here or in
            // the signature silently swaps net and gross on the server.
            object[] results = this.Invoke("StokHarKaydetIrsaliyeVeDATAgirlikli", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        netAgirlik,
                        brutAgirlik});
            // Reads the first results entry as an int array, the same way the plain save does.
            return ((int[])(results[0]));
        }
        
        /// <summary>
        /// Overload with no user state. It passes null and forwards the 46 other arguments in
        /// signature order.
        /// </summary>
        public void StokHarKaydetIrsaliyeVeDATAgirlikliAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik) {
            // The trailing null fills userState. The two weights come just before it, net first,
            // then gross.
            this.StokHarKaydetIrsaliyeVeDATAgirlikliAsync(kullaniciAdi, sifre, sth_evrakno_seri, sth_evrakno_sira, sth_tarih, sth_belgeno, sth_satirno, sth_belge_tarih, sth_plasiyer_kodu, sth_cari_kodu, sth_stok_kod, sth_b_fiyat, sth_miktar, sth_birim_pntr, sth_tutar, sth_iskonto1, sth_iskonto2, sth_iskonto3, sth_iskonto4, sth_iskonto5, sth_iskonto6, sth_vergi_pntr, sth_vergi, sth_aciklama, sth_aciklama2, sth_giris_depo_no, sth_cikis_depo_no, sth_doviz_kodu, sth_stok_doviz_cinsi, sth_stok_sormerk, sth_adres_no, sip_Guid, ssip_Guid, sth_parti_kodu, sth_lot_no, sth_disticaret_turu, ChHar_SeriNo, MiroliaTakipNoAna, MiroliaTakipNoDetay, sth_tip, sth_cins, sth_evraktip, sth_normal_iade, sth_fileid, netAgirlik, brutAgirlik, null);
        }
        
        /// <summary>
        /// Background weighted save. The outcome is delivered through
        /// StokHarKaydetIrsaliyeVeDATAgirlikliCompleted.
        /// </summary>
        public void StokHarKaydetIrsaliyeVeDATAgirlikliAsync(string kullaniciAdi, string sifre, string sth_evrakno_seri, int sth_evrakno_sira, System.DateTime sth_tarih, string sth_belgeno, int sth_satirno, System.DateTime sth_belge_tarih, string sth_plasiyer_kodu, string sth_cari_kodu, string sth_stok_kod, double sth_b_fiyat, double sth_miktar, int sth_birim_pntr, double sth_tutar, double sth_iskonto1, double sth_iskonto2, double sth_iskonto3, double sth_iskonto4, double sth_iskonto5, double sth_iskonto6, double sth_vergi_pntr, double sth_vergi, string sth_aciklama, string sth_aciklama2, int sth_giris_depo_no, int sth_cikis_depo_no, string sth_doviz_kodu, int sth_stok_doviz_cinsi, string sth_stok_sormerk, int sth_adres_no, string sip_Guid, string ssip_Guid, string sth_parti_kodu, int sth_lot_no, int sth_disticaret_turu, string ChHar_SeriNo, string MiroliaTakipNoAna, string MiroliaTakipNoDetay, int sth_tip, int sth_cins, int sth_evraktip, int sth_normal_iade, int sth_fileid, double netAgirlik, double brutAgirlik, object userState) {
            // The callback delegate is created once and then reused for later weighted background
            // calls.
            if ((this.StokHarKaydetIrsaliyeVeDATAgirlikliOperationCompleted == null)) {
                // Wraps the completion method so InvokeAsync can post it back to the calling
                // context.
                this.StokHarKaydetIrsaliyeVeDATAgirlikliOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStokHarKaydetIrsaliyeVeDATAgirlikliOperationCompleted);
            }
            // Same 46-entry positional array as the blocking weighted call, so any change must be
            // made to both arrays alike.
            this.InvokeAsync("StokHarKaydetIrsaliyeVeDATAgirlikli", new object[] {
                        kullaniciAdi,
                        sifre,
                        sth_evrakno_seri,
                        sth_evrakno_sira,
                        sth_tarih,
                        sth_belgeno,
                        sth_satirno,
                        sth_belge_tarih,
                        sth_plasiyer_kodu,
                        sth_cari_kodu,
                        sth_stok_kod,
                        sth_b_fiyat,
                        sth_miktar,
                        sth_birim_pntr,
                        sth_tutar,
                        sth_iskonto1,
                        sth_iskonto2,
                        sth_iskonto3,
                        sth_iskonto4,
                        sth_iskonto5,
                        sth_iskonto6,
                        sth_vergi_pntr,
                        sth_vergi,
                        sth_aciklama,
                        sth_aciklama2,
                        sth_giris_depo_no,
                        sth_cikis_depo_no,
                        sth_doviz_kodu,
                        sth_stok_doviz_cinsi,
                        sth_stok_sormerk,
                        sth_adres_no,
                        sip_Guid,
                        ssip_Guid,
                        sth_parti_kodu,
                        sth_lot_no,
                        sth_disticaret_turu,
                        ChHar_SeriNo,
                        MiroliaTakipNoAna,
                        MiroliaTakipNoDetay,
                        sth_tip,
                        sth_cins,
                        sth_evraktip,
                        sth_normal_iade,
                        sth_fileid,
                        netAgirlik,
                        brutAgirlik}, this.StokHarKaydetIrsaliyeVeDATAgirlikliOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the weighted background call. It behaves like the plain one:
        /// handlers stokReyonlariCompletedHandlers skipped when none stokReyonlariCompletedHandlers attached, and the raw completion arguments stokReyonlariCompletedHandlers
        /// rewrapped.
        /// </summary>
        private void OnStokHarKaydetIrsaliyeVeDATAgirlikliOperationCompleted(object arg) {
            // A completion that arrives with no subscriber attached is dropped.
            if ((this.StokHarKaydetIrsaliyeVeDATAgirlikliCompleted != null)) {
                // The cast is valid because InvokeAsync produces an InvokeCompletedEventArgs for
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState stokReyonlariCompletedHandlers forwarded as is. The user state lets a caller
                // with several weighted saves in flight match each completion to its own request.
                this.StokHarKaydetIrsaliyeVeDATAgirlikliCompleted(this, new StokHarKaydetIrsaliyeVeDATAgirlikliCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
